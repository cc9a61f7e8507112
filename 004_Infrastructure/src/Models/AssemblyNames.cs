/*
 * Central list of the feature assembly names, the module names derived from them, and the pack URI
 * prefix for loading resources out of one of those assemblies. Module constants are compile-time
 * concatenations, so NUC_LED_MODULE is the string NucLedMgrModule, and renaming an assembly
 * constant renames its module constant too. ApplicationPackFromAssemblyName is the only method,
 * and it only joins strings.
 */
namespace Infrastructure.Models
{
    public static class AssemblyNames
    {
        /// <summary>
        /// Each assembly constant below has a matching _MODULE constant built from it, except this
        /// one, which has none.
        /// </summary>
        public const string INFRASTRUCTURE_ASSEMBLY_NAME = "Infrastructure";
        public const string ALEXA_LIGHTBAR_ASSEMBLY_NAME = "AlexaLightBarMgr";
        public const string MOBILE_BATTERY_SETTINGS_ASSEMBLY_NAME = "MobileBatterySettingsMgr";
        public const string MOBILE_DISPLAY_MODE_ASSEMBLY_NAME = "MobileDisplayModeMgr";
        public const string MOBILE_KEYBOARD_LED_ASSEMBLY_NAME = "MobileKeyboardLedMgr";
        public const string MOBILE_KEYBOARD_SETTINGS_ASSEMBLY_NAME = "MobileKeyboardSettingsMgr";
        public const string MOBILE_LIGHT_BAR_LED_ASSEMBLY_NAME = "MobileLightBarLedMgr";
        public const string MOBILE_PERFORMANCE_ASSEMBLY_NAME = "MobilePerformanceMgr";
        public const string NUC_LED_MGR_ASSEMBLY_NAME = "NucLedMgr";
        public const string PERIPHERAL_SETTINGS_ASSEMBLY_NAME = "PeripheralSettingsMgr";
        public const string SYSTEM_MONITOR_ASSEMBLY_NAME = "SystemMonitorMgr";
        public const string SYSTEM_PERFORMANCE_ASSEMBLY_NAME = "SystemPerformanceMgr";
        public const string UPDATE_MANAGER_ASSEMBLY_NAME = "UpdateMgr";
        public const string USER_PRESENCE_ASSEMBLY_NAME = "UserPresenceMgr";
        public const string NUC_AUDIO_ASSEMPLY_NAME = "NucAudioMgr";
        public const string LIGHTBAR_INDICATOR_ASSEMPLY_NAME = "LightBarIndicatorMgr";
        public const string KEYBOARDLED_PROFILE_SINGLECOLOR_ASSEMPLY_NAME = "KeyboardLedProfileSingleColorMgr";
        public const string INTELLIGENT_COLLAB_ASSEMPLY_NAME = "IntelligentCollabMgr";
        public const string USER_PRESENCE_CST_ASSEMBLY_NAME = "UserPresenceCstMgr";
 

        /// <summary>
        /// Suffix appended to an assembly name to form its module name; it is private, so only the
        /// derived constants expose it.
        /// </summary>
        private const string MODULE = "Module";
        public const string ALEXA_LIGHTBAR_MODULE = ALEXA_LIGHTBAR_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_BATTERY_SETTINGS_MODULE = MOBILE_BATTERY_SETTINGS_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_DISPLAY_MODE_MODULE = MOBILE_DISPLAY_MODE_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_KEYBOARD_LED_MODULE = MOBILE_KEYBOARD_LED_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_KEYBOARD_SETTINGS_MODULE = MOBILE_KEYBOARD_SETTINGS_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_LIGHT_BAR_LED_MODULE = MOBILE_LIGHT_BAR_LED_ASSEMBLY_NAME + MODULE;
        public const string MOBILE_PERFORMANCE_MODULE = MOBILE_PERFORMANCE_ASSEMBLY_NAME + MODULE;
        public const string NUC_LED_MODULE = NUC_LED_MGR_ASSEMBLY_NAME + MODULE;
        public const string PERIPHERAL_SETTINGS_MODULE = PERIPHERAL_SETTINGS_ASSEMBLY_NAME + MODULE;
        public const string SYSTEM_MONITOR_MODULE = SYSTEM_MONITOR_ASSEMBLY_NAME + MODULE;
        public const string SYSTEM_PERFORMANCE_MODULE = SYSTEM_PERFORMANCE_ASSEMBLY_NAME + MODULE;
        public const string UPDATE_MANAGER_MODULE = UPDATE_MANAGER_ASSEMBLY_NAME + MODULE;
        public const string USER_PRESENCE_MODULE = USER_PRESENCE_ASSEMBLY_NAME + MODULE;
        public const string NUC_AUDIO_MODULE = NUC_AUDIO_ASSEMPLY_NAME + MODULE;
        public const string LIGHTBAR_INDICATOR_MODULE = LIGHTBAR_INDICATOR_ASSEMPLY_NAME + MODULE;
        public const string KEYBOARDLED_PROFILE_SINGLECOLOR_MODULE = KEYBOARDLED_PROFILE_SINGLECOLOR_ASSEMPLY_NAME + MODULE;
        public const string INTELLIGENT_COLLAB_MODULE = INTELLIGENT_COLLAB_ASSEMPLY_NAME + MODULE;
        public const string USER_PRESENCE_CST_MODULE = USER_PRESENCE_CST_ASSEMBLY_NAME + MODULE;

        /// <summary>
        /// The two halves of a WPF pack URI for a resource compiled into a referenced assembly.
        /// </summary>
        public const string APPLICATION_PACK_PATH = "pack://application:,,,/";
        public const string COMPONENT_RESOURCE_PATH = ";component/";

        public static string ApplicationPackFromAssemblyName(string AssemblyName)
        {
            return APPLICATION_PACK_PATH + AssemblyName + COMPONENT_RESOURCE_PATH;
        }


    }
}
