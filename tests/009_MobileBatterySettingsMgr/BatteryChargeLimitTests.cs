/*
 * Drives the battery charge limit view model against a fake service contract and checks both the
 * calls recorded on the fake and the files the view model writes. The static constructor moves the
 * home folder to a temporary one before any test runs. Each test instance then deletes the saved
 * index and value files, builds the view model with a fake client, and puts the service fake into
 * its private _client field by reflection. It also fills Modes with three health modes. ChooseMode
 * selects one of those modes and runs SetBatteryHealthMode, so later steps start from the mode the
 * view model last sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using MobileBatterySettingsMgr.ViewModels;
using Prism.Events;
using Prism.Logging;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.Mobile
{
    /// <summary>
    /// The battery charge limit panel against a fake Norrevan service. Start-up, the battery
    /// percent and the charging switch run through Dispatcher.Invoke, which Mono's WindowsBase does
    /// not implement; so the service client that start-up hands the view model on the UI thread is
    /// handed here directly, and the user's commands run as the view calls them.
    /// </summary>
    public class BatteryChargeLimitTests
    {
        /// <summary>
        /// Records each call made through Object; CallsTo gives the argument arrays of one member's
        /// calls in order.
        /// </summary>
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();
        private readonly BatteryChargeLimitViewModel _vm;

        /// <summary>
        /// Runs once before the first instance, so SavedFile below already resolves under the
        /// temporary home and not the real one.
        /// </summary>
        static BatteryChargeLimitTests()
        {
            TestHome.Use();
        }

        public BatteryChargeLimitTests()
        {
            // A file left by an earlier test would make the third test's "not saved" asserts fail,
            // so both are removed up front.
            foreach (string name in new[] { "index", "value" })
                if (File.Exists(SavedFile(name))) File.Delete(SavedFile(name));
            _service.Returns["GetBatteryMode"] = BatteryMode.AcMode;

            _vm = new BatteryChargeLimitViewModel(null, new ContractFake<ILoggerFacade>().Object,
                new ContractFake<INorrevanClient>().Object, new EventAggregator());
            // If the field is renamed, GetField returns null and SetValue throws a
            // NullReferenceException before any test runs.
            typeof(BatteryChargeLimitViewModel).GetField("_client", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_vm, _service.Object);
            _vm.Modes = new[] { BatteryMode.AcMode, BatteryMode.Custom, BatteryMode.BestBattery }
                .Select(m => new MobileBatterySettingsMgr.Models.BatteryHealthMode(m, false, null)).ToList();
        }

        private static string SavedFile(string name)
        {
            // As BatteryHealthOptimizerPreSetting builds it.
            string folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NucSoftwareStudio"), "BatteryHealthOptimizer\\");
            return Path.Combine(folder, name + ".json");
        }

        private void ChooseMode(BatteryMode mode)
        {
            // Find returns null when no mode of that type is in the list, and the command then
            // runs with no selection.
            _vm.SelectedBatteryModeItem = _vm.Modes.Find(m => m.Type == mode);
            _vm.SetBatteryHealthMode.Execute();
        }

        [Fact]
        public void ChosenHealthModeGoesToTheServiceAndIsSaved()
        {
            ChooseMode(BatteryMode.BestBattery);

            Assert.Equal(new object[] { BatteryMode.BestBattery }, _service.CallsTo("SetBatteryMode")[0]);
            // Choosing BestBattery is expected to set the displayed limit to 65 and leave the
            // custom controls off.
            Assert.Equal(65, _vm.BatteryChargeLimit);
            Assert.False(_vm.BatteryModeCustomActive);
            // The index file holds the mode's enum value as a decimal integer string.
            Assert.Equal(((int)BatteryMode.BestBattery).ToString(), File.ReadAllText(SavedFile("index")));
        }

        [Fact]
        public void CustomLimitStepsAreSentAndSavedWithinRange()
        {
            ChooseMode(BatteryMode.Custom);
            // Trace: 99 goes down to 98, then up to 99, 100 and 100 again. Setting the property
            // directly to 99 is not expected to send anything, because the first recorded level is
            // 98.
            _vm.BatteryChargeLimit = 99;

            _vm.DecreaseLimit.Execute();
            _vm.IncreaseLimit.Execute();
            _vm.IncreaseLimit.Execute();
            _vm.IncreaseLimit.Execute();

            // 100 is the top: the last step leaves the limit there.
            Assert.Equal(100, _vm.BatteryChargeLimit);
            object[][] sent = _service.CallsTo("SetBatteryChargingLevelAsync");
            Assert.Equal(new object[] { 98 }, sent[0]);
            Assert.Equal(new object[] { 100 }, sent[sent.Length - 1]);
            Assert.Equal("100", File.ReadAllText(SavedFile("value")));
        }

        [Fact]
        public void WithoutAServiceTheCommandsNeitherThrowNorSave()
        {
            // This second view model keeps the fake client's own service and has no service fake
            // put in, so its commands run with no service behind them.
            var vm = new BatteryChargeLimitViewModel(null, new ContractFake<ILoggerFacade>().Object,
                new ContractFake<INorrevanClient>().Object, new EventAggregator());
            vm.Modes = _vm.Modes;
            vm.SelectedBatteryModeItem = vm.Modes.Find(m => m.Type == BatteryMode.Custom);

            vm.SetBatteryHealthMode.Execute();
            vm.IncreaseLimit.Execute();
            vm.DecreaseLimit.Execute();
            vm.SetBatteryChargingLevel.Execute();

            Assert.False(File.Exists(SavedFile("index")));
            Assert.False(File.Exists(SavedFile("value")));
        }
    }
}
