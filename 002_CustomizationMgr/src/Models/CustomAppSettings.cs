/*
 * Immutable app settings read from JSON. They hold a default language tag, a logo type, and a list
 * of extra setting objects whose concrete types come from type names embedded in the file.
 */
using CustomizationMgr.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CustomizationMgr.Models
{
    [JsonObject]
    public class CustomAppSettings
    {
        [JsonProperty]
        public string DefaultLanguage { get; }

        [JsonProperty]
        public AppLogoType LogoType { get; }

        [JsonProperty]
        public List<object> Settings { get; }

        /// <summary>
        /// Json.NET fills the get-only properties by matching these constructor parameter names to
        /// the property names.
        /// </summary>
        [JsonConstructor]
        public CustomAppSettings(string defaultLanguage, AppLogoType logoType, List<object> settings)
        {
            DefaultLanguage = defaultLanguage;
            LogoType = logoType;
            Settings = settings;
        }

        /// <summary>
        /// Uses en-US as the default language and the default logo type.
        /// </summary>
        public static CustomAppSettings GetDefaultSettings(List<object> DefaultSettings)
        {
            return new CustomAppSettings("en-US", AppLogoType.Default, DefaultSettings);
        }
    }
}
