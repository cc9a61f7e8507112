// Stand-in for the WinRT Windows.Media.Devices.MediaDevice (default audio devices), which .NET
// Framework 4.8 cannot reference here. Only the members the program calls. There is no default
// device (an empty id, as the real API gives when none is present) and the events never fire.
using Windows.Foundation;

namespace Windows.Media.Devices
{
    public enum AudioDeviceRole
    {
        Default,
        Communications,
    }

    public sealed class DefaultAudioCaptureDeviceChangedEventArgs
    {
        public string Id { get; internal set; }

        public AudioDeviceRole Role { get; internal set; }
    }

    public sealed class DefaultAudioRenderDeviceChangedEventArgs
    {
        public string Id { get; internal set; }

        public AudioDeviceRole Role { get; internal set; }
    }

    public static class MediaDevice
    {
        public static event TypedEventHandler<object, DefaultAudioCaptureDeviceChangedEventArgs> DefaultAudioCaptureDeviceChanged;

        public static event TypedEventHandler<object, DefaultAudioRenderDeviceChangedEventArgs> DefaultAudioRenderDeviceChanged;

        public static string GetDefaultAudioCaptureId(AudioDeviceRole role)
        {
            return string.Empty;
        }

        public static string GetDefaultAudioRenderId(AudioDeviceRole role)
        {
            return string.Empty;
        }

        public static string GetAudioCaptureSelector()
        {
            return "System.Devices.InterfaceClassGuid:=\"{2EEF81BE-33FA-4800-9670-1CD474972C3F}\"";
        }

        public static string GetAudioRenderSelector()
        {
            return "System.Devices.InterfaceClassGuid:=\"{E6327CAD-DCEC-4949-AE8A-991E976A79D2}\"";
        }
    }
}
