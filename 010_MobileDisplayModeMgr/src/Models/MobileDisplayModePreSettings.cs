/*
 * Reads and writes display-mode data as JSON files in a DisplayModeSettings folder under the
 * profile folder, using SeltezaJsonSerializer. Each file holds a list of modes, a single mode, or
 * the selected index in index.json. Every member is static. Because the class derives from
 * DisplayMode, GetPreviousState_json can load a saved mode as this type. Directory.CreateDirectory
 * in CreateFolder does nothing if the folder already exists, so calling it repeatedly is harmless.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Infrastructure.Models;
using VelnoNo.NorrevanService;

namespace MobileDisplayModeMgr.Models
{
    internal class MobileDisplayModePreSettings: DisplayMode
    {
        /// <summary>
        /// The trailing backslash lets the readers join folder and file name by plain string
        /// concatenation, while the writers use Path.Combine to build the same path.
        /// </summary>
        public static readonly string SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"DisplayModeSettings\");
        
        private const string FILE_FORMAT = @".json";

        public static void CreateFolder()
        {
            Directory.CreateDirectory(SETTINGS_DIRECTORY);
        }

        public static void SerializeModes(List<DisplayMode> Models, string fileName)
        {
            SeltezaJsonSerializer.Serialize(Models, Path.Combine(SETTINGS_DIRECTORY, fileName + FILE_FORMAT));
        }

        public static void SerializeState(DisplayMode mode, string fileName)
        {
            SeltezaJsonSerializer.Serialize(mode, Path.Combine(SETTINGS_DIRECTORY, fileName + FILE_FORMAT));
        }

        public static void SerializeIndex(int Index)
        {
            SeltezaJsonSerializer.Serialize(Index, Path.Combine(SETTINGS_DIRECTORY, "index.json"));
        }

        public static DisplayMode GetPreviousState(string fileName)
        {

            // Runs the async read on a thread-pool thread and blocks on Result, so the await does
            // not resume on a caller's captured context such as the UI thread. Any failure
            // surfaces wrapped in an AggregateException.
            return Task.Run(async () => { return await SeltezaJsonSerializer.DeserializeAsync<DisplayMode>(SETTINGS_DIRECTORY + fileName + FILE_FORMAT, new List<System.Type>() { typeof(DisplayMode) }); }).Result;
        }

        public static List<DisplayMode> GetDisplayModes(string fileName)
        {

            return SeltezaJsonSerializer.Deserialize<List<DisplayMode>>(SETTINGS_DIRECTORY + fileName + FILE_FORMAT, new List<System.Type>() { typeof(List<DisplayMode>) });
        }

        public static MobileDisplayModePreSettings GetPreviousState_json(string fileName)
        {
            return SeltezaJsonSerializer.Deserialize<MobileDisplayModePreSettings>(SETTINGS_DIRECTORY + fileName + FILE_FORMAT, new List<System.Type>() { typeof(MobileDisplayModePreSettings) });
        }

        /// <summary>
        /// Reads index.json, the file that SerializeIndex writes.
        /// </summary>
        public static int GetPreviousIndex(int Index)
        {
            return SeltezaJsonSerializer.Deserialize<int>(SETTINGS_DIRECTORY + @"index.json", new List<System.Type>() { typeof(int) });
        }

    }
}
