/*
 * Immutable title customization read from CustomAppTitle.json. It holds the places where a custom
 * name shows, the name for each language tag, and which tag is the fallback. GetDefaultSettings
 * builds the sample object that GenerateDefaultFile writes.
 */
using CustomizationMgr.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CustomizationMgr.Models
{
    [JsonObject]
    public class CustomAppTitleSettings
    {
        [JsonProperty]
        public List<AppTitleLocation> CustomAppTitleLocation { get; }
        /// <summary>
        /// Maps a language tag to title text. DefaultTitleLanguage must match one of these keys
        /// exactly, including case, for the fallback title to apply.
        /// </summary>
        [JsonProperty]
        public Dictionary<string, string> CustomAppTitle { get; }
        [JsonProperty]
        public string DefaultTitleLanguage { get; }

        [JsonConstructor]
        public CustomAppTitleSettings(List<AppTitleLocation> customAppTitleLocation, Dictionary<string, string> customAppTitle, string defaultTitleLanguage)
        {
            CustomAppTitleLocation = customAppTitleLocation;
            CustomAppTitle = customAppTitle;
            DefaultTitleLanguage = defaultTitleLanguage;
        }

        /// <summary>
        /// Enables all three title locations, with English and Spanish titles and English as the
        /// default.
        /// </summary>
        public static CustomAppTitleSettings GetDefaultSettings()
        {
            List<AppTitleLocation> customTitleLocation
                = new List<AppTitleLocation>
                {
                    AppTitleLocation.MainTitleBar,
                    AppTitleLocation.TrayAppHover,
                    AppTitleLocation.TrayAppMenu
                };
            Dictionary<string, string> customTitle = new Dictionary<string, string>
            {
                { "en-US", "My Custom App Name" },
                { "es-ES", "Mi nombre de aplicación personalizado" }
            };
            string titleDefaultLanguage = "en-US";
            return new CustomAppTitleSettings(customTitleLocation, customTitle, titleDefaultLanguage);
        }
    }
}
