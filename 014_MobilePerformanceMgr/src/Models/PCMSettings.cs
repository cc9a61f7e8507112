/*
 * Persists the PCM flag as a single boolean JSON file in its own folder under the profile folder,
 * the same pattern as the gaming power saver setting. LoadPCMSettingfromjson writes the passed
 * value and reports Notfound when the folder is missing or empty. Otherwise it reads the stored
 * value, returns True or False, and ignores the argument.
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
    internal class PCMSettings : Prism.Mvvm.BindableBase, ISystemSetting
    {
        public static readonly string PCM_SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"PCMSettings\");
        private const string PCM_SETTINGS_FILE = "PCMSettings.json";
        public static void CreateFolder()
        {
            Directory.CreateDirectory(PCM_SETTINGS_DIRECTORY);
        }

        public static void SerializePCMState(bool state)
        {
            SeltezaJsonSerializer.Serialize(state, Path.Combine(PCM_SETTINGS_DIRECTORY, PCM_SETTINGS_FILE));
        }

        public static bool GetPreviousPCMState()
        {
            // Concatenation matches the Path.Combine path used for writing, because the directory
            // constant ends with a backslash.
            return SeltezaJsonSerializer.Deserialize<bool>(PCM_SETTINGS_DIRECTORY + PCM_SETTINGS_FILE, new List<Type>() {
                typeof(bool),
            });
        }

        public static PCMstate LoadPCMSettingfromjson(bool state)
        {

            // Any entry in the folder, not only the JSON file, counts as an earlier save.
            if ((!Directory.Exists(PCM_SETTINGS_DIRECTORY)) || (!Directory.EnumerateFileSystemEntries(PCM_SETTINGS_DIRECTORY).Any()))
            {
                CreateFolder();
                SerializePCMState(state);
                return PCMstate.Notfound;
            }
            else
            {
                if (!GetPreviousPCMState())
                {
                    return PCMstate.False;
                }
                else
                {
                    return PCMstate.True;
                }
            }
        }
        internal enum PCMstate
        {
            Notfound = -1,
            False = 0,
            True = 1
        }

    }
}
