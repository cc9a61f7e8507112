/*
 * Persists one boolean for the gaming power saver mode as a JSON file in its own folder under the
 * profile folder. LoadSettingfromjson is the entry point. On the first run it creates the folder
 * and writes the passed value; otherwise it reads the stored value back. It reports the result as
 * a three-valued state, where Notfound marks a first run even though the value was just written.
 */
using Infrastructure.Models;
using Newtonsoft.Json;
using Prism.Events;
using Prism.Modularity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MobilePerformanceMgr.Models
{
    internal class GamingPowerSaverModeSetting : Prism.Mvvm.BindableBase, ISystemSetting
    {
        public static readonly string GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"GamingPowerSaverModeSetting\");
        private const string GAMING_POWER_SAVOR_MODE_SETTING_FILE = "GamingPowerSaverModeSetting.json";
        public static void CreateFolder()
        {
            Directory.CreateDirectory(GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY);
        }

        public static void SerializeState(bool state)
        {
            SeltezaJsonSerializer.Serialize(state, Path.Combine(GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY, GAMING_POWER_SAVOR_MODE_SETTING_FILE));
        }

        public static bool GetPreviousState()
        {
            // Plain concatenation gives the same path as the Path.Combine used for writing,
            // because the directory constant ends with a backslash.
            return SeltezaJsonSerializer.Deserialize<bool>(GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY + GAMING_POWER_SAVOR_MODE_SETTING_FILE, new List<Type>() {
                typeof(bool),
            });
        }

        public static GamingPowerSaverModeState LoadSettingfromjson(bool state)
        {
            // Any entry in the folder, not only the JSON file, counts as an earlier save. The
            // state argument is written only in this branch and is ignored once something exists.
            if ((!Directory.Exists(GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY)) || (!Directory.EnumerateFileSystemEntries(GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY).Any()))
            {
                CreateFolder();
                SerializeState(state);
                return GamingPowerSaverModeState.Notfound;
            }
            else
            {
                if (!GetPreviousState())
                {
                    return GamingPowerSaverModeState.False;
                }
                else
                {
                    return GamingPowerSaverModeState.True;
                }
            }
        }
        internal enum GamingPowerSaverModeState
        {
            Notfound = -1,
            False = 0,
            True = 1
        }
    }
}
