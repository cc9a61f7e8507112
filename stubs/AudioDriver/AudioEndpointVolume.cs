// Stand-in for Windows Core Audio's endpoint volume (IAudioEndpointVolume, activated per device) of
// the stand-in audio device's endpoints (AudioDevice.cs). It keeps each endpoint's master level as
// it is given and answers from it; the level is Core Audio's scalar, 0.0 to 1.0.
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class AudioEndpointVolume
{
    private static readonly Dictionary<string, AudioEndpointVolume> Volumes = AudioDevice.Endpoints.ToDictionary(e => e.Id, e => new AudioEndpointVolume());

    private float Level = 1f;

    /// <summary>Activates the endpoint volume of the device whose interface path holds an endpoint's id; none for any other device.</summary>
    public static int Activate(string deviceInterfacePath, out AudioEndpointVolume volume)
    {
        volume = Volumes.FirstOrDefault(v => deviceInterfacePath.Contains(v.Key)).Value;
        return volume != null ? 0 : NativeCapture.E_NOTFOUND;
    }

    public int GetMasterVolumeLevelScalar(out float level)
    {
        level = Level;
        return 0;
    }

    public int SetMasterVolumeLevelScalar(float level, Guid eventContext)
    {
        Level = level;
        return 0;
    }
}
