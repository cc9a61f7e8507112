namespace MobileKeyboardSettingsMgr.Models
{
    /// <summary>
    /// Where the keyboard settings keep their values in the current user's registry hive.
    /// </summary>
    public static class KBSetting
    {
        public const string CustomizationRegPath = @"Software\NucSoftwareStudio";
        public const string CustomizationOSDKey = "OSD";
    }
}
