/*
 * Writes the default customisation files the way the app's default generation does, then reads
 * them back through the custom-settings deserializer and compares the results. A second test feeds
 * a hand-written file that holds an entry of an unregistered type. Each test instance gets its own
 * folder under the temp path, and Dispose, which xUnit calls after each test, deletes it. The
 * known-type lists passed to the serializer are the types the files may name. Every read passes a
 * handler that marks deserialization errors as handled, so a bad entry does not stop the load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CustomizationMgr.Enums;
using CustomizationMgr.Models;
using Infrastructure.Models;
using KeyboardLedProfileSingleColorMgr.Models;
using LightBarIndicatorMgr.Models;
using MobileBatterySettingsMgr.Models;
using MobileDisplayModeMgr.Models;
using MobileKeyboardSettingsMgr.Models;
using MobileLightBarLedMgr.Models;
using MobilePerformanceMgr.Models;
using Newtonsoft.Json;
using NucAudioMgr.Models;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.CustomizationMgr
{
    /// <summary>
    /// The customisation files as GenerateDefaultFile writes them and LoadCustomResources reads
    /// them (the WPF merging around both is checked by reading).
    /// </summary>
    public class CustomSettingsFileTests : IDisposable
    {
        // A module's custom settings, as a file of an OEM may hold them.
        public class LedCustomSettings
        {
            /// <summary>
            /// The hand-written file in the second test sets this to 7, and that test expects 7
            /// back.
            /// </summary>
            public int Brightness { get; set; }
        }

        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits, no hyphens) keeps parallel or repeated runs
        /// from sharing a folder. The folder itself is not created here.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "nss-custom-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The existence check covers a test that failed before anything was written.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(_dir))
                Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Every module's default, with the types the modules' OnInitialized registers (AddKnownCustomSettingType(s)).
        /// </summary>
        [Fact]
        public void EveryModuleDefaultReadsBackAsWritten()
        {
            // The same list is passed when writing and, with CustomAppSettings added, when
            // reading. A type a setting needs that is missing from it would turn into a handled
            // error and a mismatch below.
            var knownTypes = new List<Type>
            {
                typeof(BatteryHealthOptimizerCustomSetting), typeof(KeyboardLedProfileSingleColorCustomSettings),
                typeof(MobileKeyboardCustomSettings), typeof(BatteryChargeRateCustomSettings), typeof(IntelligentCollabCustomSettings),
                typeof(MobilePerformanceTuningCustomSettings), typeof(PerformanceProfile), typeof(PerformanceMode), typeof(ProfileIndex),
                typeof(AudioTuningCustomSettings),
                typeof(MobileDisplayModeCustomSettings), typeof(DisplayMode), typeof(DisplayModeType), typeof(LightBarIndicatorCustomSettings),
                typeof(MobileLightBarCustomSettings), typeof(LightbarProfile), typeof(LightbarSetting), typeof(LightBarEffect), typeof(Tuple<int, int>)
            };
            // One default per module, which CustomAppSettings.GetDefaultSettings gathers into its
            // Settings.
            var defaults = new List<object>
            {
                BatteryHealthOptimizerCustomSetting.GetDefaultSetting(), KeyboardLedProfileSingleColorCustomSettings.GetDefaultSettings(),
                MobileKeyboardCustomSettings.GetDefaultSettingDormeNo(), BatteryChargeRateCustomSettings.GetDefaultSettings(),
                IntelligentCollabCustomSettings.GetDefaultSettings(), MobilePerformanceTuningCustomSettings.GetDefaultSettingsAlderCounty(),
                AudioTuningCustomSettings.GetDefaultSettings(),
                MobileDisplayModeCustomSettings.GetDefaultSettingsDormeNo(), LightBarIndicatorCustomSettings.GetDefaultSettings(),
                MobileLightBarCustomSettings.GetDefaultSettingsDormeNo()
            };

            // GenerateDefaultFile
            string appSettings = Path.Combine(_dir, AppSettingsConstants.APP_SETTINGS_FILE_NAME);
            string appTitle = Path.Combine(_dir, AppSettingsConstants.CUSTOM_APP_TITLE_SETTINGS_FILE_NAME);
            CustomAppSettings written = CustomAppSettings.GetDefaultSettings(defaults);
            SeltezaJsonSerializer.SerializeWithBinding(written, appSettings, knownTypes);
            SeltezaJsonSerializer.Serialize<CustomAppTitleSettings>(CustomAppTitleSettings.GetDefaultSettings(), appTitle);

            // LoadCustomResources: GetSavedSettings and LoadCustomAppTitleSettings
            knownTypes.Add(typeof(CustomAppSettings));
            // The list now also holds CustomAppSettings, for the root object. Because the handler
            // marks every error handled, a failed entry shows up as a difference in the comparison
            // below rather than as an exception here.
            CustomAppSettings read = CustomSettingsDeserializer.DeserializeCustomSettings(appSettings, knownTypes, (s, e) => e.ErrorContext.Handled = true);
            CustomAppTitleSettings title = SeltezaJsonSerializer.Deserialize<CustomAppTitleSettings>(appTitle,
                new List<Type> { typeof(CustomAppTitleSettings), typeof(Dictionary<string, string>), typeof(List<AppTitleLocation>) },
                (s, e) => e.ErrorContext.Handled = true);

            // Compared with the type of every setting.
            var typed = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
            // TypeNameHandling.Auto writes $type wherever the runtime type differs from the
            // declared one. A setting read back as another type therefore changes the text even
            // when its values match.
            Assert.Equal(JsonConvert.SerializeObject(written, typed), JsonConvert.SerializeObject(read, typed));
            Assert.Equal(JsonConvert.SerializeObject(CustomAppTitleSettings.GetDefaultSettings()), JsonConvert.SerializeObject(title));
        }

        [Fact]
        public void OemSettingOfUnknownTypeIsSkippedAndTheRestLoads()
        {
            Directory.CreateDirectory(_dir);
            // A fixed name is enough here because the file is passed to the deserializer by path.
            string appSettings = Path.Combine(_dir, "AppSettings.json");
            // The first entry names a type that is not in the list given below, and the second
            // names the test's own LedCustomSettings. LogoType 2 is expected back as
            // AppLogoType.Custom.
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
            // The predicate counts only non-null entries, so a placeholder left for the skipped
            // entry would not fail the test. Exactly one non-null entry must remain: the
            // LedCustomSettings with Brightness 7.
            Assert.Equal(7, Assert.IsType<LedCustomSettings>(Assert.Single(settings.Settings, o => o != null)).Brightness);
            // The unknown type must have raised at least one error, and the handler marked it
            // handled.
            Assert.NotEmpty(errors);
        }
    }
}
