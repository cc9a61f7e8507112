/*
 * Builds the per-user folder paths the app uses, creating each folder as it resolves it, and
 * starts multicore JIT profiling into one of them. Every path starts from the profile folder under
 * local application data, except the external settings path. That path is built inside a
 * packaged-app data folder found by scanning the Packages folder under local application data. The
 * settings-path methods return an empty string, not null, when no folder can be chosen. The
 * remaining members are display and download constants.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;

namespace Infrastructure.Models
{
    public static class ApplicationConstants
    {
        /// <summary>
        /// Directory of the entry executable, resolved once when the class is first used.
        /// </summary>
        public static readonly string ASSEMBLY_PATH = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

        public const string APP_NAME_STRING = "Intel®NUC Software Studio";
        public const string NUC_SOFTWARE_FOLDER = "NucSoftwareStudio";

        private const string ALEXA_SETTINGS_FILENAME = "SeltezaAlexaStateHandlerSettings.json";
        private const string ALEXA_DIRECTORY_NAME = "Alexa";

        private const string UWP_PACKAGES_DIRECTORY_NAME = "Packages";
        private const string UWP_LOCAL_APPDATA_Path = "\\LocalCache\\Local";

        private const string NUC_SOFTWARE_STUDIO_TOKEN = "NUCSoftwareStudio";
        private const string BETA_TOKEN = "Beta";
        private const string INTEL_TOKEN = "Intel";

        private const string OPTIMIZED_MULTICORE_JIT_DIRECTORY = "\\Optimizations\\";
        private const string OPTIMIZED_MULTICORE_JIT_FILENAME = "Startup.Profile";

        public const string DOWNLOAD_LANDING_PAGE_URL = "https://downloads.example/download/driver-pack.html";

        /// <summary>
        /// Creates the folder if it is absent on every call, so any path built from it already
        /// exists when this returns.
        /// </summary>
        public static string GetProfileFolderPath()
        {
            string appDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), NUC_SOFTWARE_FOLDER);
            Directory.CreateDirectory(appDataPath);
            return appDataPath;
        }

        public static void CreateOptimizationsFolderWithMulticoreJIT()
        {
            // This is string concatenation, not a two-part Combine, so the result ends in a
            // separator, e.g. ...\NucSoftwareStudio\Optimizations\. That trailing separator is
            // what lets the file name be appended by plain concatenation in
            // OptimizationsFileExists.
            string optimizationsPath = System.IO.Path.Combine(ApplicationConstants.GetProfileFolderPath() + OPTIMIZED_MULTICORE_JIT_DIRECTORY);
            System.IO.Directory.CreateDirectory(optimizationsPath);

            // The root must be set before StartProfile, otherwise profiling does nothing. The runtime
            // writes Startup.Profile when the session ends, so on a new install it does not exist
            // while the modules ask IsFirstLaunch.
            ProfileOptimization.SetProfileRoot(optimizationsPath);
            ProfileOptimization.StartProfile(OPTIMIZED_MULTICORE_JIT_FILENAME);
        }

        /// <summary>
        /// True only after an earlier run has left the profile file behind. It also creates the
        /// profile folder as a side effect, through GetProfileFolderPath.
        /// </summary>
        public static bool OptimizationsFileExists()
        {
            string optimizationsPath = System.IO.Path.Combine(ApplicationConstants.GetProfileFolderPath() + OPTIMIZED_MULTICORE_JIT_DIRECTORY);
            string optimizationsFileName = System.IO.Path.Combine(optimizationsPath + OPTIMIZED_MULTICORE_JIT_FILENAME);
            return System.IO.Directory.Exists(optimizationsPath) && File.Exists(optimizationsFileName);
        }

        public static string GetAlexaSettingsPath_Internal()
        {
            string profileDir = GetProfileFolderPath();
            if (!string.IsNullOrEmpty(profileDir))
            {
                string alexaDir = System.IO.Path.Combine(profileDir, ALEXA_DIRECTORY_NAME);
                System.IO.Directory.CreateDirectory(alexaDir);
                return System.IO.Path.Combine(alexaDir, ALEXA_SETTINGS_FILENAME);
            }
            return "";
        }

        /// <summary>
        /// Uses the same folder layout as the internal path, but rooted at the chosen package
        /// folder plus LocalCache\Local, so the settings file lands in that package's local data.
        /// Returns empty when no package folder matches.
        /// </summary>
        public static string GetAlexaSettingsPath_External()
        {
            string prodAppPath = CheckBetaProdAppPath();
            if (string.IsNullOrEmpty(prodAppPath))
            {
                return "";
            }
            string profileDir = System.IO.Path.Combine(prodAppPath + UWP_LOCAL_APPDATA_Path, NUC_SOFTWARE_FOLDER);
            System.IO.Directory.CreateDirectory(profileDir);
            string alexaDir = System.IO.Path.Combine(profileDir, ALEXA_DIRECTORY_NAME);
            System.IO.Directory.CreateDirectory(alexaDir);
            return System.IO.Path.Combine(alexaDir, ALEXA_SETTINGS_FILENAME);
        }

        /// <summary>
        /// Lists folders under Packages in local application data whose names match the search
        /// pattern and also contain the second required token, compared case-sensitively. No match
        /// gives empty and one match is returned as is. With several, the first whose name lacks
        /// the beta token wins, falling back to the first match when every one is beta.
        /// </summary>
        private static string CheckBetaProdAppPath()
        {
            DirectoryInfo packagesDir = new DirectoryInfo(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), UWP_PACKAGES_DIRECTORY_NAME));
            var nucSoftwareStudioDirs = packagesDir.GetDirectories("*NUCSoftwareStudio*").Where(d => d.Name.Contains(INTEL_TOKEN));
            int count = nucSoftwareStudioDirs.Count();
            switch (count)
            {
                case 0:
                    return "";
                case 1:
                    return nucSoftwareStudioDirs.First().FullName;
                default:
                    foreach (var dir in nucSoftwareStudioDirs)
                    {
                        if (!dir.Name.Contains(BETA_TOKEN))
                        {
                            return dir.FullName;
                        }
                    }
                    return nucSoftwareStudioDirs.First().FullName;
            }
        }

    }
}
