// Stand-in for the WinRT Windows.Devices.Bluetooth.BluetoothDevice, which .NET Framework 4.8
// cannot reference here. Only the member the program calls: the selector string for paired
// devices (the device list it is given to is always empty here).
namespace Windows.Devices.Bluetooth
{
    public sealed class BluetoothDevice
    {
        public static string GetDeviceSelectorFromPairingState(bool pairingState)
        {
            return "System.Devices.Aep.ProtocolId:=\"{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}\" AND System.Devices.Aep.IsPaired:=System.StructuredQueryType.Boolean#" + (pairingState ? "True" : "False");
        }
    }
}
