namespace MobileKeyboardLedMgr.Storage.Data
{
    /// <summary>
    /// A saved keyboard profile: its name and its pattern.
    /// </summary>
    public class KeyboardProfileStorageData
    {
        public string Name { get; set; }
        public Pattern Pattern { get; set; }
    }
}
