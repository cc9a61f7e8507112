using System.IO;
using Infrastructure.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;

namespace KeyboardLedProfileSingleColorMgr.Models
{
    // Back BIOS over written when wake up
    class IdleTimerPreSettings
    {
        
        /// <summary>
        /// Only the extension is fixed; each setting is saved as its own "&lt;name&gt;.json" file
        /// in SETTINGS_DIRECTORY.
        /// </summary>
        private const string SETTINGS_FILE = ".json";
        public static readonly string SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"LEDturnOffsetting\");

        public static void CreateFolder()
        {
            Directory.CreateDirectory(SETTINGS_DIRECTORY);
        }
        public static void SerializeIndex(int index, string name)
        {
            SeltezaJsonSerializer.Serialize(index, Path.Combine(SETTINGS_DIRECTORY, name + SETTINGS_FILE));
        }
        public static async Task<int> GetPreviousIndex(string name)
        {
            // Joined by concatenation, which works only because SETTINGS_DIRECTORY ends with a
            // backslash.
            string path = SETTINGS_DIRECTORY + name + SETTINGS_FILE;
            var type = new List<System.Type>() { typeof(int) };
            return await SeltezaJsonSerializer.DeserializeAsync<int>(path, type);
        }
        /// <summary>
        /// 讀取Json集存值
        /// </summary>
        /// <param name="index"> input integer for saving </param>
        /// <param name="name"> input name of json file </param>
        /// <param name="defaultValue"> default value if not file underneath yet </param>
        /// <returns name=" defaultValue"> if missing json file </returns>
        /// <returns name="PreviousIndex"> if json file exist </returns>
        public static async Task<int> LoadSettingfromjson(int index, string name, int defaultValue)
        {
            // An empty existing folder also triggers CreateDirectory, which does nothing for a
            // folder that already exists.
            if (!Directory.Exists(SETTINGS_DIRECTORY) || !Directory.EnumerateFileSystemEntries(SETTINGS_DIRECTORY).Any())
            {
                IdleTimerPreSettings.CreateFolder();
            }
            // When the file is missing, the default is written out and returned, so later calls
            // read it back. The index parameter is not used.
            if (!File.Exists(Path.Combine(SETTINGS_DIRECTORY, name + SETTINGS_FILE)))
            {
                IdleTimerPreSettings.SerializeIndex(defaultValue, name);
                return defaultValue;
            }
            else
            {
                return await IdleTimerPreSettings.GetPreviousIndex(name);
            }
        }
    }
}
