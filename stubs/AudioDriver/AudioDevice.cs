// The stand-in audio device: two outputs and one input. The driver stand-in (ApoService) holds an
// endpoint for each and the WinRT stand-in (stubs/WinRT, which compiles this file too) lists them
// as audio render and capture devices, both under these endpoint ids.
using System.Collections.Generic;

internal static class AudioDevice
{
    internal sealed class Endpoint
    {
        public string Id;
        public string Name;
        public bool IsInput;
    }

    public static readonly Endpoint[] Endpoints =
    {
        new Endpoint { Id = "{0.0.0.00000000}.{6b0a5f2e-1c3d-4e5f-8a9b-0c1d2e3f4a51}", Name = "Speakers (Stand-in Audio)" },
        new Endpoint { Id = "{0.0.0.00000000}.{6b0a5f2e-1c3d-4e5f-8a9b-0c1d2e3f4a52}", Name = "Headphones (Stand-in Audio)" },
        new Endpoint { Id = "{0.0.1.00000000}.{6b0a5f2e-1c3d-4e5f-8a9b-0c1d2e3f4a53}", Name = "Microphone (Stand-in Audio)", IsInput = true },
    };

    /// <summary>
    /// The user parameters each endpoint supports, with their defaults: power (32768) and EQ
    /// (32769) on, the four sliders (32770-32773) and the ten EQ bands (32774-32783) at the middle.
    /// </summary>
    public static Dictionary<int, float> Defaults()
    {
        var defaults = new Dictionary<int, float> { { 32768, 1f }, { 32769, 1f } };
        for (int id = 32770; id <= 32783; id++)
            defaults[id] = 0.5f;
        return defaults;
    }
}
