using System.Configuration;

namespace Infrastructure.Properties
{
    /// <summary>
    /// The library's user settings. The program keeps their values in its own settings files
    /// (ApplicationSaving), keyed by the setting's name.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool FirstLaunch
        {
            get { return (bool)this[nameof(FirstLaunch)]; }
            set { this[nameof(FirstLaunch)] = value; }
        }
    }
}
