using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using IntelligentCollabMgr;
using RenbeVel.Helpers;
using RenbeVel.Models;
using RenbeVel.Services;
using Xunit;

namespace Tests.RenbeVel
{
    [CollectionDefinition(nameof(IntelligentCollabTests), DisableParallelization = true)]
    public class IntelligentCollabTestsCollection
    {
    }

    /// <summary>
    /// What of 005 runs under Mono: the preset rules (PresetHelper) and the settings file
    /// (LocalStorageService) the view model's preset jobs go through, the vendor defaults that
    /// Restore defaults reads, and the strings the module loads.
    /// The view model itself derives from CustomizationMgr's BaseSummaryViewModel (a WPF
    /// BitmapSource) and holds the preview (a WPF visual), so its commands (effect toggles, device
    /// calls, preview expand and snapshot, privacy launch) cannot be loaded here and are checked by
    /// reading.
    /// </summary>
    [Collection(nameof(IntelligentCollabTests))]
    public class IntelligentCollabTests : IDisposable
    {
        private readonly string _home = Path.Combine(Path.GetTempPath(), "collab-tests-" + Guid.NewGuid().ToString("N"));

        public IntelligentCollabTests()
        {
            Directory.CreateDirectory(_home);
        }

        public void Dispose()
        {
            Directory.Delete(_home, true);
        }

        // As InitSetting starts: Default and Temp, then one user preset with face enhance high.
        private static RenbeVelSettings StartSettings()
        {
            var settings = new RenbeVelSettings();
            PresetHelper.LoadDefaultSettings(settings);
            PresetSettings temp = PresetHelper.GetTempPreset(settings);
            temp.AppearanceSettings.FaceEnhance = true;
            temp.AppearanceSettings.FaceEnhanceMed = false;
            temp.AppearanceSettings.FaceEnhanceHigh = true;
            temp.BackgroundSettings.Blur = true;
            PresetHelper.SaveNewPreset("Meeting", settings);
            return settings;
        }

        [Fact]
        public void Selecting_a_preset_copies_its_effects_into_Temp()
        {
            RenbeVelSettings settings = StartSettings();

            // SetPresetCommand with no pending edits: ActivePreset, then ChangeTempPreset.
            settings.ActivePreset = "Default";
            PresetHelper.ReplaceItems("Temp", settings.ActivePreset, settings);
            PresetSettings temp = PresetHelper.GetTempPreset(settings);
            Assert.False(temp.BackgroundSettings.Blur);
            Assert.True(temp.AppearanceSettings.FaceEnhanceMed);

            settings.ActivePreset = "Meeting";
            PresetHelper.ReplaceItems("Temp", settings.ActivePreset, settings);
            temp = PresetHelper.GetTempPreset(settings);
            Assert.Equal("Temp", temp.PresetName);
            Assert.True(temp.BackgroundSettings.Blur);
            Assert.True(temp.AppearanceSettings.FaceEnhanceHigh);
            Assert.False(temp.AppearanceSettings.FaceEnhanceMed);
        }

        [Fact]
        public void A_new_preset_is_a_snapshot_of_Temp_and_becomes_active()
        {
            RenbeVelSettings settings = StartSettings();

            Assert.Equal(new[] { "Default", "Temp", "Meeting" }, settings.ICPresetSettings.Select(p => p.PresetName));
            Assert.Equal("Meeting", settings.ActivePreset);
            PresetSettings meeting = PresetHelper.GetActivePreset(settings);
            Assert.False(meeting.IsTempPreset);
            Assert.True(meeting.BackgroundSettings.Blur);
            Assert.True(meeting.AppearanceSettings.FaceEnhanceHigh);
        }

        [Fact]
        public void A_toggled_effect_marks_the_active_preset_modified_until_it_is_saved()
        {
            RenbeVelSettings settings = StartSettings();
            PresetSettings temp = PresetHelper.GetTempPreset(settings);

            // An effect toggled in the view changes Temp; LoadPresetItems compares the presets.
            temp.AudioSettings.NoiseSupression = true;
            PresetHelper.CompareAllPresets(settings);
            Assert.True(PresetHelper.GetActivePreset(settings).PresetModified);

            // SavePresetCommand
            PresetHelper.ReplaceItems(settings.ActivePreset, "Temp", settings);
            PresetHelper.CompareAllPresets(settings);
            PresetSettings meeting = PresetHelper.GetActivePreset(settings);
            Assert.False(meeting.PresetModified);
            Assert.True(meeting.AudioSettings.NoiseSupression);
            Assert.Equal("Meeting", meeting.PresetName);
        }

        [Fact]
        public void Presets_are_kept_in_the_settings_file()
        {
            RenbeVelSettings settings = StartSettings();
            PresetSettings temp = PresetHelper.GetTempPreset(settings);
            temp.BackgroundSettings.ImageFilePath.Add(Path.Combine(_home, "sea.jpg"));
            temp.BackgroundSettings.ActiveImagePath = Path.Combine(_home, "sea.jpg");

            // InitSetting's storage, saved on exit; the next start reads it back. (A rooted file
            // name keeps the file out of the real Settings folder, which Mono fixes at start-up.)
            string file = Path.Combine(_home, "Settings", "RenbeVelSettings.json");
            var storage = new LocalStorageService(new RenbeVelSettings(), null, file);
            storage.Store = settings;
            storage.SaveState();
            RenbeVelSettings read = new LocalStorageService(new RenbeVelSettings(), null, file).Store;

            Assert.Equal(new[] { "Default", "Temp", "Meeting" }, read.ICPresetSettings.Select(p => p.PresetName));
            Assert.Equal("Meeting", read.ActivePreset);
            PresetSettings readTemp = PresetHelper.GetTempPreset(read);
            Assert.NotNull(readTemp);
            Assert.True(readTemp.AppearanceSettings.FaceEnhanceHigh);
            Assert.Equal(new[] { Path.Combine(_home, "sea.jpg") }, readTemp.BackgroundSettings.ImageFilePath);
            Assert.Equal(Path.Combine(_home, "sea.jpg"), readTemp.BackgroundSettings.ActiveImagePath);
        }

        [Fact]
        public void Module_strings_are_compiled_where_LoadComponentStrings_looks()
        {
            Assembly assembly = typeof(IntelligentCollabMgrModule).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
            {
                Assert.Contains("i18n/en-us/strings.en-us.baml", reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
