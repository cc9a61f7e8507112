/*
 * Runs the static steps of LightBarIndicatorSdk against a ContractFake of INorrevanService. For
 * Load, Returns supplies canned answers by operation name; for the sending steps, CallsTo gives
 * the recorded arguments. Unlike on the keyboard page, brightness goes to the service in percent,
 * unchanged. The defaults test checks the whole sequence SendDefaults produces from the stored
 * default settings.
 */
using System.Linq;
using LightBarIndicatorMgr.Models;
using Tests.Mobile;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.LightBarIndicatorMgr
{
    /// <summary>
    /// The light-bar indicator page's jobs, from the service steps its view model calls to the
    /// Norrevan service contract.
    /// </summary>
    public class LightBarIndicatorTests
    {
        /// <summary>
        /// A new fake per test, so answers and call lists never carry over.
        /// </summary>
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();

        private static RGB Rgb(byte r, byte g, byte b) => new RGB { R = r, G = g, B = b };

        [Fact]
        public void Load_ReadsSwitchCurrentModeAndSavedModes()
        {
            // Canned answers for the power switch, which Load returns, and for the current and
            // saved settings, which it hands out.
            _service.Returns["GetLightbarIndicatorsPower"] = true;
            _service.Returns["GetCurrentLightbarSetting"] = new LightbarIndicatorSetting { Type = Indicator.CpuFrequency, ACBrightness = 70 };
            _service.Returns["GetSavedLightbarIndicatorSettings"] = new[] { new LightbarIndicatorSetting { Type = Indicator.Solid } };

            bool enable = LightBarIndicatorSdk.Load(_service.Object, out var current, out var saved);

            Assert.True(enable);
            Assert.Equal(Indicator.CpuFrequency, current.Type);
            Assert.Equal(70, current.ACBrightness);
            Assert.Equal(Indicator.Solid, saved.Single().Type);
        }

        [Fact]
        public void Load_WithoutAnswersGivesABlankSettingAndNoSavedModes()
        {
            // No answers are set, yet current must not be null and saved must be empty rather than
            // null.
            LightBarIndicatorSdk.Load(_service.Object, out var current, out var saved);

            Assert.NotNull(current);
            Assert.Empty(saved);
        }

        [Fact]
        public void ModeAndColour_CpuFrequencyKeepsItsAcAndDcColours()
        {
            var setting = new LightbarIndicatorSetting { Type = Indicator.CpuFrequency };

            // Brightness 80/40, AC on and DC off, first colour red and second blue; for
            // CpuFrequency both colours go out as given.
            LightBarIndicatorSdk.SendSetting(_service.Object, setting, 80, 40, true, false, Rgb(255, 0, 0), Rgb(0, 0, 255));

            var sent = (LightbarIndicatorSetting)_service.CallsTo("SetLightbarSetting").Single()[0];
            Assert.Equal(Indicator.CpuFrequency, sent.Type);
            Assert.Equal((80, 40, true, false), (sent.ACBrightness, sent.DCBrightness, sent.AcEnable, sent.DcEnable));
            Assert.Equal((255, 0, 0), (sent.FirstColor.R, sent.FirstColor.G, sent.FirstColor.B));
            Assert.Equal((0, 0, 255), (sent.SecondColor.R, sent.SecondColor.G, sent.SecondColor.B));
        }

        [Fact]
        public void ModeAndColour_SingleColourModeSendsTheFirstColourForBoth()
        {
            var setting = new LightbarIndicatorSetting { Type = Indicator.BatteryChargeState };

            // For BatteryChargeState the blue second colour is dropped, and red is sent in both
            // slots.
            LightBarIndicatorSdk.SendSetting(_service.Object, setting, 80, 40, true, true, Rgb(255, 0, 0), Rgb(0, 0, 255));

            var sent = (LightbarIndicatorSetting)_service.CallsTo("SetLightbarSetting").Single()[0];
            Assert.Equal((255, 0, 0), (sent.SecondColor.R, sent.SecondColor.G, sent.SecondColor.B));
        }

        [Fact]
        public void Brightness_IsSentInPercentAndKeptInTheCurrentSetting()
        {
            var setting = new LightbarIndicatorSetting { Type = Indicator.Solid, DCBrightness = 50 };

            // The false flag selects DC: 60 is sent as is and replaces the setting's DCBrightness
            // of 50.
            LightBarIndicatorSdk.SetBrightness(_service.Object, setting, 60, false);

            Assert.Equal(new object[] { 60, false }, _service.CallsTo("SetLightbarBrightness").Single());
            Assert.Equal(60, setting.DCBrightness);
        }

        [Fact]
        public void RestoreDefaults_SendsEveryModeThenSwitchBrightnessAndTheDefaultMode()
        {
            var defaults = LightBarIndicatorCustomSettings.GetDefaultSettings();

            var current = LightBarIndicatorSdk.GetDefaultSetting(defaults);
            // Seven SetLightbarSetting calls are expected: the six modes in a fixed order, then
            // the default mode, Rainbow here, once more. Single checks that there is exactly one
            // power call, set to off, and the two brightness calls come AC 100 first, then DC 50.
            LightBarIndicatorSdk.SendDefaults(_service.Object, defaults, current);

            var settings = _service.CallsTo("SetLightbarSetting").Select(c => ((LightbarIndicatorSetting)c[0]).Type).ToArray();
            Assert.Equal(new[] { Indicator.Solid, Indicator.Rainbow, Indicator.VoiceAssistant, Indicator.CpuFrequency,
                                 Indicator.BatteryChargeState, Indicator.Audio, Indicator.Rainbow }, settings);
            Assert.Equal(new object[] { false }, _service.CallsTo("EnableLightbarIndicators").Single());
            var brightness = _service.CallsTo("SetLightbarBrightness");
            Assert.Equal(new object[] { 100, true }, brightness[0]);
            Assert.Equal(new object[] { 50, false }, brightness[1]);
        }
    }
}
