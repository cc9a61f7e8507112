// Stand-in for the WinRT Windows.Devices.Enumeration device listing (DeviceInformation,
// DeviceWatcher), which .NET Framework 4.8 cannot reference here. Only the members the program
// calls. No devices are ever found: FindAllAsync returns an empty list and a watcher never raises.
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;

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
        public string Id { get; internal set; }

        public string Name { get; internal set; }

        public DeviceInformationKind Kind { get; internal set; }

        public bool IsEnabled { get; internal set; }

        public bool IsDefault { get; internal set; }

        public EnclosureLocation EnclosureLocation { get; internal set; }

        public DeviceInformationPairing Pairing { get; internal set; }

        public static Task<DeviceInformationCollection> FindAllAsync(string aqsFilter)
        {
            return Task.FromResult(new DeviceInformationCollection());
        }

        public static DeviceWatcher CreateWatcher(DeviceClass deviceClass)
        {
            return new DeviceWatcher();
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
        private readonly List<DeviceInformation> items = new List<DeviceInformation>();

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
        public DeviceWatcherStatus Status { get; private set; }

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;

        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;

        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;

        public void Start()
        {
            Status = DeviceWatcherStatus.EnumerationCompleted;
        }

        public void Stop()
        {
            Status = DeviceWatcherStatus.Stopped;
        }
    }
}
