// Stand-in for the WinRT Windows.Devices.Enumeration device listing (DeviceInformation,
// DeviceWatcher), which .NET Framework 4.8 cannot reference here. Only the members the program
// calls. The devices are the outputs and the input of the stand-in audio device
// (stubs/AudioDriver/AudioDevice.cs): FindAllAsync lists them for the MediaDevice audio render and
// capture selectors (and finds nothing for any other), and a started watcher raises Added for each
// device of its class.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Devices;

namespace Windows.Devices.Enumeration
{
    public enum DeviceClass
    {
        All,
        AudioCapture,
        AudioRender,
    }

    public enum DeviceInformationKind
    {
        Unknown,
        DeviceInterface,
        DeviceContainer,
        Device,
    }

    public sealed class DeviceInformation
    {
        private static readonly DeviceInformation[] AudioDevices = AudioDevice.Endpoints.Select(e => new DeviceInformation
        {
            Id = @"\\?\SWD#MMDEVAPI#" + e.Id,
            Name = e.Name,
            Kind = DeviceInformationKind.DeviceInterface,
            IsEnabled = true,
            IsInput = e.IsInput,
        }).ToArray();

        private bool IsInput;

        public string Id { get; internal set; }

        public string Name { get; internal set; }

        public DeviceInformationKind Kind { get; internal set; }

        public bool IsEnabled { get; internal set; }

        /// <summary>
        /// Never set here, so every listed endpoint reports false, unlike the real API, which marks
        /// the default device of its class.
        /// </summary>
        public bool IsDefault { get; internal set; }

        public EnclosureLocation EnclosureLocation { get; internal set; }

        public DeviceInformationPairing Pairing { get; internal set; }

        public static Task<DeviceInformationCollection> FindAllAsync(string aqsFilter)
        {
            bool render = aqsFilter == MediaDevice.GetAudioRenderSelector(), capture = aqsFilter == MediaDevice.GetAudioCaptureSelector();
            return Task.FromResult(new DeviceInformationCollection(AudioDevices.Where(d => d.IsInput ? capture : render)));
        }

        public static DeviceWatcher CreateWatcher(DeviceClass deviceClass)
        {
            return new DeviceWatcher(AudioDevices.Where(d => deviceClass == DeviceClass.All || d.IsInput == (deviceClass == DeviceClass.AudioCapture)));
        }
    }

    public enum Panel
    {
        Unknown,
        Front,
        Back,
        Top,
        Bottom,
        Left,
        Right,
    }

    public sealed class EnclosureLocation
    {
        public bool InDock { get; internal set; }

        public bool InLid { get; internal set; }

        public Panel Panel { get; internal set; }

        public uint RotationAngleInDegreesClockwise { get; internal set; }

        public int Ordinal { get; internal set; }
    }

    public enum DevicePairingProtectionLevel
    {
        Default,
        None,
        Encryption,
        EncryptionAndAuthentication,
    }

    public sealed class DeviceInformationPairing
    {
        public bool CanPair { get; internal set; }

        public bool IsPaired { get; internal set; }

        public DevicePairingProtectionLevel ProtectionLevel { get; internal set; }
    }

    public sealed class DeviceInformationCollection : IReadOnlyList<DeviceInformation>
    {
        private readonly List<DeviceInformation> items;

        internal DeviceInformationCollection(IEnumerable<DeviceInformation> items)
        {
            this.items = items.ToList();
        }

        public int Count => items.Count;

        public DeviceInformation this[int index] => items[index];

        public IEnumerator<DeviceInformation> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public sealed class DeviceInformationUpdate
    {
        public string Id { get; internal set; }
    }

    public enum DeviceWatcherStatus
    {
        Created,
        Started,
        EnumerationCompleted,
        Stopping,
        Stopped,
        Aborted,
    }

    public sealed class DeviceWatcher
    {
        private readonly DeviceInformation[] devices;

        internal DeviceWatcher(IEnumerable<DeviceInformation> devices)
        {
            this.devices = devices.ToArray();
        }

        public DeviceWatcherStatus Status { get; private set; }

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;

        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;

        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;

        public void Start()
        {
            // Added fires synchronously on the caller's thread before Start returns, and Status
            // jumps from Created to EnumerationCompleted, unlike the real watcher, which raises
            // its events later on worker threads.
            foreach (DeviceInformation device in devices)
                Added?.Invoke(this, device);
            Status = DeviceWatcherStatus.EnumerationCompleted;
        }

        public void Stop()
        {
            // Status goes straight to Stopped, unlike the real watcher, which passes through
            // Stopping and raises a Stopped event; Removed and Updated never fire here.
            Status = DeviceWatcherStatus.Stopped;
        }
    }
}
