using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using MobileDisplayModeMgr;
using MobileDisplayModeMgr.Models;
using MobileDisplayModeMgr.Utility;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.MobileDisplayModeMgr
{
    /// <summary>
    /// The tests below run alone, since they point the local application data folder (where the
    /// display mode files go) at a folder of their own.
    /// </summary>
    [CollectionDefinition(nameof(MobileDisplayModeTests), DisableParallelization = true)]
    public class MobileDisplayModeTestsCollection
    {
    }

    /// <summary>
    /// What of 010 runs under Mono. The settings manager (select, edit and send, reset, service
    /// notifications, brightness keys) derives from CustomizationMgr's BaseSummaryViewModel, which
    /// holds a WPF BitmapSource, and takes an ICustomResourceManager whose members name WPF image
    /// types, so neither it nor a fake of its resource manager can be loaded here; nor can the
    /// module's RegisterTypes/LoadRegions, which name the manager and the views.
    /// </summary>
    [Collection(nameof(MobileDisplayModeTests))]
    public class MobileDisplayModeTests : IDisposable
    {
        private static readonly string DataHome = Path.Combine(Path.GetTempPath(), "displaymode-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDataHome;

        public MobileDisplayModeTests()
        {
            // The settings folder lives under the local application data folder, which Mono takes
            // from XDG_DATA_HOME.
            _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            Directory.Delete(DataHome, true);
        }

        [Fact]
        public void Style_dictionary_is_compiled_where_the_modules_pack_uri_points()
        {
            string uri = (string)typeof(MobileDisplayModeMgrModule)
                .GetField("RESOURCE_DICTIONARY_PATH", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            const string prefix = "pack://application:,,,/MobileDisplayModeMgr;component/";
            Assert.StartsWith(prefix, uri);

            Assembly assembly = typeof(MobileDisplayModeMgrModule).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
            {
                Assert.Contains(Path.ChangeExtension(uri.Substring(prefix.Length), ".baml").ToLowerInvariant(),
                                reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }

        /// <summary>
        /// A mode the service selects is saved as the manager's SelectedMode saves it, and read back
        /// as LoadClientDefaults reads it at the next start.
        /// </summary>
        [Fact]
        public void Selected_mode_files_are_read_back_by_the_start_up_load()
        {
            MobileDisplayModePreSettings.CreateFolder();
            var modes = MobileDisplayModeCustomSettings.GetDefaultSettingsDormeNo().GetCustomDisplayModes().ToList();
            DisplayMode reading = modes.Single(m => m.Type == DisplayModeType.Reading);

            MobileDisplayModePreSettings.SerializeState(reading, reading.Index.ToString());
            MobileDisplayModePreSettings.SerializeModes(modes, @"Modes");
            MobileDisplayModePreSettings.SerializeIndex(reading.Index);

            Assert.True(File.Exists(MobileDisplayModePreSettings.SETTINGS_DIRECTORY + @"Modes.json"));
            Assert.Equal(modes.Select(m => m.Type), MobileDisplayModePreSettings.GetDisplayModes("Modes").Select(m => m.Type));
            int index = MobileDisplayModePreSettings.GetPreviousIndex(-1);
            Assert.Equal(reading.Index, index);
            Assert.True(File.Exists(MobileDisplayModePreSettings.SETTINGS_DIRECTORY + index.ToString() + ".json"));
            Assert.Equal(DisplayModeConstants.READING_COLOR_TEMP, MobileDisplayModePreSettings.GetPreviousState(index.ToString()).ColorTemp);
        }

        [Fact]
        public void Driver_check_passes_on_a_new_enough_iris_xe_driver()
        {
            Assert.True(DriverVersionCheck.VGADriverSupported(new[]
            {
                Driver(@"PCI\VEN_10DE&DEV_1234", "Other GPU", "99.0.0.0"),
                Driver(@"PCI\VEN_8086&DEV_46A6&SUBSYS_0001", "x", "30.0.100.9782"),
            }));
        }

        [Fact]
        public void Driver_check_decides_on_the_first_iris_xe_driver_only()
        {
            Assert.False(DriverVersionCheck.VGADriverSupported(new[]
            {
                Driver("x", "intel(r) iris(r) xe graphics", "27.20.100.9999"),
                Driver(@"PCI\VEN_8086&DEV_46A6", "x", "31.0.0.0"),
            }));
        }

        /// <summary>A Win32_PnPSignedDriver entry, as a lookup of its properties by name.</summary>
        private static Func<string, object> Driver(string deviceId, string deviceName, string driverVersion) =>
            property => property == "DeviceID" ? deviceId : property == "DeviceName" ? deviceName : (object)driverVersion;
    }
}
