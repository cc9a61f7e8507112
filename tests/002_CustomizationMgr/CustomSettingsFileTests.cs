using System;
using System.Collections.Generic;
using System.IO;
using CustomizationMgr.Enums;
using CustomizationMgr.Models;
using Infrastructure.Models;
using Xunit;

namespace Tests.CustomizationMgr
{
    /// <summary>
    /// The customisation files as GenerateDefaultFile writes them and LoadCustomResources reads
    /// them (the WPF merging around both is checked by reading).
    /// </summary>
    public class CustomSettingsFileTests : IDisposable
    {
        // A module's custom settings, registered through AddKnownCustomSettingType.
        public class LedCustomSettings
        {
            public int Brightness { get; set; }
            public List<string> Effects { get; set; }
        }

        private readonly string _dir = Path.Combine(Path.GetTempPath(), "nss-custom-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir))
                Directory.Delete(_dir, true);
        }

        [Fact]
        public void DefaultFilesReadBackAsCustomisation()
        {
            var knownTypes = new List<Type> { typeof(LedCustomSettings) };
            var defaults = new List<object> { new LedCustomSettings { Brightness = 40, Effects = new List<string> { "Wave" } } };

            // GenerateDefaultFile
            string appSettings = Path.Combine(_dir, AppSettingsConstants.APP_SETTINGS_FILE_NAME);
            string appTitle = Path.Combine(_dir, AppSettingsConstants.CUSTOM_APP_TITLE_SETTINGS_FILE_NAME);
            SeltezaJsonSerializer.SerializeWithBinding(CustomAppSettings.GetDefaultSettings(defaults), appSettings, knownTypes);
            SeltezaJsonSerializer.Serialize<CustomAppTitleSettings>(CustomAppTitleSettings.GetDefaultSettings(), appTitle);

            // LoadCustomResources: GetSavedSettings and LoadCustomAppTitleSettings
            knownTypes.Add(typeof(CustomAppSettings));
            CustomAppSettings settings = CustomSettingsDeserializer.DeserializeCustomSettings(appSettings, knownTypes, (s, e) => e.ErrorContext.Handled = true);
            CustomAppTitleSettings title = SeltezaJsonSerializer.Deserialize<CustomAppTitleSettings>(appTitle,
                new List<Type> { typeof(CustomAppTitleSettings), typeof(Dictionary<string, string>), typeof(List<AppTitleLocation>) },
                (s, e) => e.ErrorContext.Handled = true);

            Assert.Equal("en-US", settings.DefaultLanguage);
            Assert.Equal(AppLogoType.Default, settings.LogoType);
            var led = Assert.IsType<LedCustomSettings>(Assert.Single(settings.Settings));
            Assert.Equal(40, led.Brightness);
            Assert.Equal(new[] { "Wave" }, led.Effects);

            Assert.Equal("en-US", title.DefaultTitleLanguage);
            Assert.Equal(new List<AppTitleLocation> { AppTitleLocation.MainTitleBar, AppTitleLocation.TrayAppHover, AppTitleLocation.TrayAppMenu }, title.CustomAppTitleLocation);
            Assert.Equal("My Custom App Name", title.CustomAppTitle["en-US"]);
        }

        [Fact]
        public void OemSettingOfUnknownTypeIsSkippedAndTheRestLoads()
        {
            Directory.CreateDirectory(_dir);
            string appSettings = Path.Combine(_dir, "AppSettings.json");
            File.WriteAllText(appSettings,
                "{\"$type\":\"CustomAppSettings\",\"DefaultLanguage\":\"de-DE\",\"LogoType\":2,\"Settings\":[" +
                "{\"$type\":\"UnknownSettings\",\"X\":1}," +
                "{\"$type\":\"LedCustomSettings\",\"Brightness\":7}]}");

            var errors = new List<string>();
            CustomAppSettings settings = CustomSettingsDeserializer.DeserializeCustomSettings(appSettings,
                new List<Type> { typeof(CustomAppSettings), typeof(LedCustomSettings) },
                (s, e) => { errors.Add(e.ErrorContext.Error.Message); e.ErrorContext.Handled = true; });

            Assert.Equal("de-DE", settings.DefaultLanguage);
            Assert.Equal(AppLogoType.Custom, settings.LogoType);
            Assert.Equal(7, Assert.IsType<LedCustomSettings>(Assert.Single(settings.Settings, o => o != null)).Brightness);
            Assert.NotEmpty(errors);
        }
    }
}
