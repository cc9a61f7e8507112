/*
 * Writes the bundled third-party licence texts from the resources out as text files, and tells
 * callers where to find them. StoreLicenses makes sure the profile Licenses folder exists, then
 * writes each missing file and leaves files already on disk untouched.
 * GetLicensesDirectoryRealPath prefers a Licenses folder under the package's local cache and
 * otherwise returns the profile folder. A caller may therefore get a path that StoreLicenses never
 * wrote to.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Infrastructure.Models;
using Infrastructure.Utilities;

using Prism.Logging;

using NucSoftwareStudio.Properties;

using Windows.Storage;

namespace NucSoftwareStudio.Utilities
{
    public static class LicensesUtil
    {
        private static readonly string LICENSES_DIR_NAME = "Licenses";
        private static readonly string LOCAL_DIR_NAME = "Local";
        /// <summary>
        /// Target folder of StoreLicenses, resolved once when the class is first used; it is also
        /// the fallback of GetLicensesDirectoryRealPath.
        /// </summary>
        private static readonly string LICENSES_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), LICENSES_DIR_NAME);

        /// <summary>
        /// Relative path appended to the package LocalCache folder: Local, then the app folder,
        /// then Licenses.
        /// </summary>
        private static readonly string LICENSES_UWP_SUB_PATH = Path.Combine(LOCAL_DIR_NAME, "NucSoftwareStudio", LICENSES_DIR_NAME);

        /// <summary>
        /// Each file name is the library name plus this suffix, e.g. Svg becomes Svg-License.txt.
        /// </summary>
        private const string LIC_TXT_EXT = "-License.txt";

        private const string COMMON_SERVICE_LOCATOR_FILENAME = "CommonServiceLocator" + LIC_TXT_EXT;
        private const string FIZZLER_FILENAME = "Fizzler" + LIC_TXT_EXT;
        private const string LOG4NET_FILENAME = "log4net" + LIC_TXT_EXT;
        private const string MICROSOFT_TOOLKIT_UWP_NOTIFICATION_FILENAME = "Microsoft.Toolkit.Uwp.Notifications" + LIC_TXT_EXT;
        private const string NEWTONSON_JSON_FILENAME = "Newtonsoft.Json" + LIC_TXT_EXT;
        private const string PRISM_CORE_FILENAME = "Prism.Core" + LIC_TXT_EXT;
        private const string PRISM_UNITY_FILENAME = "Prism.Unity" + LIC_TXT_EXT;
        private const string PRISM_WPF_FILENAME = "Prism.Wpf" + LIC_TXT_EXT;
        private const string SVG_FILENAME = "Svg" + LIC_TXT_EXT;
        private const string TASK_SCHEDULER_FILENAME = "TaskScheduler" + LIC_TXT_EXT;
        private const string UNITY_ABSTRACTIONS_FILENAME = "Unity.Abstractions" + LIC_TXT_EXT;
        private const string UNITY_CONTAINER_FILENAME = "Unity.Container" + LIC_TXT_EXT;


        public static void StoreLicenses()
        {
            // Pairs each output file name with its licence text from the resources; adding a
            // library means adding a constant and a pair here.
            List<(string fileName, string content)> files = new List<(string fileName, string content)>() 
                { (COMMON_SERVICE_LOCATOR_FILENAME, Resources.CommonServiceLocator_License),
                  (FIZZLER_FILENAME, Resources.Fizzler_License),
                  (LOG4NET_FILENAME, Resources.log4net_License),
                  (MICROSOFT_TOOLKIT_UWP_NOTIFICATION_FILENAME, Resources.Microsoft_Toolkit_Uwp_Notifications_License),
                  (NEWTONSON_JSON_FILENAME, Resources.Newtonsoft_Json_License),
                  (PRISM_CORE_FILENAME, Resources.Prism_Core_License),
                  (PRISM_UNITY_FILENAME, Resources.Prism_Unity_License),
                  (PRISM_WPF_FILENAME, Resources.Prism_Wpf_License),
                  (SVG_FILENAME, Resources.Svg_License),
                  (TASK_SCHEDULER_FILENAME, Resources.TaskScheduler_License),
                  (UNITY_ABSTRACTIONS_FILENAME, Resources.Unity_Abstractions_License),
                  (UNITY_CONTAINER_FILENAME, Resources.Unity_Container_License),
                };
            // The folder must exist before WriteAllText, which does not create missing
            // directories.
            CreateLicensesDirectory();
            foreach (var (fileName, content) in files) 
            {
                var filePath = Path.Combine(LICENSES_DIRECTORY, fileName);

                // Existing files are kept, so a rerun only fills in missing files, and a changed
                // resource text is never written over an older file.
                if (!File.Exists(filePath))
                {
                    File.WriteAllText(filePath, content);
                }
            }
            files.Clear();
        }

        public static string GetLicensesDirectoryRealPath()
        {
            try
            {
                // If ApplicationData.Current cannot be read this throws, and the catch falls back
                // to the profile folder.
                var licensesDirPath = Path.Combine(ApplicationData.Current.LocalCacheFolder.Path, LICENSES_UWP_SUB_PATH);
                if (!string.IsNullOrEmpty(licensesDirPath) && Directory.Exists(licensesDirPath))
                {
                    return licensesDirPath;
                }

                // Reached when the cache folder does not exist; the caller gets the profile folder
                // whether or not it exists yet.
                return LICENSES_DIRECTORY;
            }
            catch (Exception)
            {
                return LICENSES_DIRECTORY;
            }
        }

        private static void CreateLicensesDirectory()
        {
            if (!Directory.Exists(LICENSES_DIRECTORY))
            {
                Directory.CreateDirectory(LICENSES_DIRECTORY);
            }
        }
    }
}
