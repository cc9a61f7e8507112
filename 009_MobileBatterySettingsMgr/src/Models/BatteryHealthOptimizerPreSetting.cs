/*
 * Persists the user's last battery mode and custom charge limit as index.json and value.json in a
 * BatteryHealthOptimizer folder under the profile folder. Each value has a synchronous writer and
 * an asynchronous reader. The Load methods return the stored value if its file exists. Otherwise
 * they create the folder, write the given default and return that default. The view model loads
 * both files at startup and writes them when the user sends a mode or a limit.
 */
using Infrastructure.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using VelnoNo.NorrevanService;

namespace MobileBatterySettingsMgr.Models
{
    /// <summary>
    ///  A Setting class for managing the battery health mode
    /// </summary>
    internal class BatteryHealthOptimizerPreSetting
    {
        /// <summary>
        /// The trailing backslash lets the readers build paths by plain concatenation, and those
        /// paths must match the Path.Combine form the writers use.
        /// </summary>
        public static readonly string SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "BatteryHealthOptimizer\\");
        private const string FILE_FORMAT = ".json";
        /// <summary>
        /// The custom limit written to value.json when that file does not exist yet.
        /// </summary>
        private static int Customize_default_value = 100;

        public static void CreateFolder()
        {
            Directory.CreateDirectory(SETTINGS_DIRECTORY);
        }

        public static void SerializeIndex(BatteryMode Index)
        {
            string path = Path.Combine(SETTINGS_DIRECTORY, ("index" + FILE_FORMAT));

            SeltezaJsonSerializer.Serialize(Index, path);
        }

        public static async Task<BatteryMode> GetPreviousIndex()
        {
            return await SeltezaJsonSerializer.DeserializeAsync<BatteryMode>(SETTINGS_DIRECTORY + "index" + FILE_FORMAT, new List<Type>() { typeof(BatteryMode) });
        }

        public static void SerializeValue(int value)
        {
            string path = Path.Combine(SETTINGS_DIRECTORY, ("value" + FILE_FORMAT));

            SeltezaJsonSerializer.Serialize(value, path);
        }

        public static async Task<int> GetPreviousValue()
        {
            return await SeltezaJsonSerializer.DeserializeAsync<int>(SETTINGS_DIRECTORY + "value" + FILE_FORMAT, new List<Type>() { typeof(int) });
        }

        public static async Task<BatteryMode> Loadindexfromjson(BatteryMode index)
        {
            if (!File.Exists(SETTINGS_DIRECTORY + "index" + FILE_FORMAT))
            {
                //Create default index and value file.
                CreateFolder();
                SerializeIndex(index);

                return index;
            }

            return await GetPreviousIndex();
        }

        public static async Task<int> LoadValuefromjson()
        {
            if (!File.Exists(SETTINGS_DIRECTORY + "value" + FILE_FORMAT))
            {
                //Create default index and value file.
                CreateFolder();
                SerializeValue(Customize_default_value);

                return Customize_default_value;
            }

            return await GetPreviousValue();
        }
    }
}
