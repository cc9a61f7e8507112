namespace MelbeLio.NucLed.Interface
{
    /// <summary>
    /// Thin wrapper over the LED service's LedCommand; parameters and reply are raw bytes passed
    /// through.
    /// </summary>
    public interface INucLedManager
    {
        /// <summary>
        /// WMI
        /// </summary>
        /// <param name="CommandName">WMI command string</param>
        /// <param name="Parameters">WMI Param</param>
        /// <returns>WMI return</returns>
        byte[] Wmi(string CommandName, byte[] Parameters);
    }
}
