/*
 * Runs the static steps of KeyboardLedProfileSingleColorSdk against a ContractFake of
 * INorrevanService and checks the arguments the fake recorded for each operation, read back by
 * name through CallsTo. The page works in percent and 0–255 colours, while the profile sent holds
 * brightness steps and colours from 0 to 100. The expected values fit 25 percent per step. The
 * last test goes the other way: a profile pushed through NorrevanCallbackHandler arrives on
 * CurrentKeyboardLedProfileSingleColorNotificationEvent and is turned from steps back into
 * percent.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using KeyboardLedProfileSingleColorMgr.Models;
using Prism.Events;
using Tests.Mobile;
using VelnoNo;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.KeyboardLedProfileSingleColorMgr
{
    /// <summary>
    /// The single-colour keyboard page's jobs, from the service steps its view model calls to the
    /// Norrevan service contract.
    /// </summary>
    public class KeyboardLedSingleColorTests
    {
        static KeyboardLedSingleColorTests()
        {
            // The idle-timer files go under the local application data folder; keep them in a
            // temporary home.
            TestHome.Use();
        }

        /// <summary>
        /// A new fake per test, so every call list starts empty.
        /// </summary>
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();

        /// <summary>
        /// Each test gets a profile with both colour objects already created.
        /// </summary>
        private static KeyboardLedProfileSingleColor NewProfile() =>
            new KeyboardLedProfileSingleColor { AcColor = new LimitedRGB(), DcColor = new LimitedRGB() };

        private KeyboardLedProfileSingleColor LastAppliedProfile()
        {
            var calls = _service.CallsTo("ApplyKeyboardLedProfileSingleColor");
            // Uses the first argument of the latest call; if there was no call the index is -1,
            // and the test fails with an exception.
            return (KeyboardLedProfileSingleColor)calls[calls.Length - 1][0];
        }

        [Fact]
        public void ApplyColour_SendsTheProfileInServiceUnits()
        {
            // The AC colour 255/128/0 becomes 100/50/0 (128 × 100 / 255 ≈ 50) and the DC colour
            // 0/0/255 becomes 0/0/100, while brightness 100 and 50 percent become steps 4 and 2.
            KeyboardLedProfileSingleColorSdk.ApplyProfile(_service.Object, NewProfile(), RGBKeyboardEffectSingleColor.Monocolor,
                255, 128, 0, 0, 0, 255, 100, 50);

            var sent = LastAppliedProfile();
            Assert.Equal(RGBKeyboardEffectSingleColor.Monocolor, sent.Effect);
            Assert.Equal(new[] { 100, 50, 0 }, new[] { sent.AcColor.Red, sent.AcColor.Green, sent.AcColor.Blue });
            Assert.Equal(new[] { 0, 0, 100 }, new[] { sent.DcColor.Red, sent.DcColor.Green, sent.DcColor.Blue });
            // Page percent 100/50 are steps 4/2 on the service.
            Assert.Equal(4, sent.Brightness_AC);
            Assert.Equal(2, sent.Brightness_DC);
        }

        [Fact]
        public void RainbowEffect_KeepsTheStoredColours()
        {
            var profile = NewProfile();
            profile.AcColor.Red = 20;

            // The six colour arguments are all 255, yet the stored red of 20 comes through, and 75
            // and 25 percent become steps 3 and 1.
            KeyboardLedProfileSingleColorSdk.ApplyProfile(_service.Object, profile, RGBKeyboardEffectSingleColor.RainbowCycle,
                255, 255, 255, 255, 255, 255, 75, 25);

            var sent = LastAppliedProfile();
            Assert.Equal(RGBKeyboardEffectSingleColor.RainbowCycle, sent.Effect);
            Assert.Equal(20, sent.AcColor.Red);
            Assert.Equal(3, sent.Brightness_AC);
            Assert.Equal(1, sent.Brightness_DC);
        }

        [Fact]
        public void Brightness_IsSentAndKeptInSteps()
        {
            var profile = NewProfile();

            // 75 percent goes out as step 3, with the flag passed on unchanged.
            KeyboardLedProfileSingleColorSdk.SetBrightness(_service.Object, profile, 75, true);

            Assert.Equal(new object[] { 3, true }, _service.CallsTo("SetKeyboardBrightness")[0]);
            // The profile holds steps, as the profile the service sends does.
            Assert.Equal(3, profile.Brightness_AC);
        }

        [Fact]
        public async Task IdleTimer_IsSentAndReadBackFromItsJsonFile()
        {
            KeyboardLedProfileSingleColorSdk.SetIdleTimer(_service.Object, 300, false);

            Assert.Equal(new object[] { 300, false }, _service.CallsTo("SetIdleTimerValue")[0]);
            // The start-up path reads the saved seconds back (30 is only the default for a
            // missing file).
            Type preSettings = typeof(KeyboardLedProfileSingleColorSdk).Assembly.GetType("KeyboardLedProfileSingleColorMgr.Models.IdleTimerPreSettings");
            // The type is found by name and called through reflection; the idle timer set with
            // false is read back under the DcIdleTimer key.
            var load = (Task<int>)preSettings.GetMethod("LoadSettingfromjson", BindingFlags.Public | BindingFlags.Static)
                .Invoke(null, new object[] { 0, "DcIdleTimer", 30 });
            Assert.Equal(300, await load);
        }

        [Fact]
        public void RestoreDefaults_SendsTheStoredDefaults()
        {
            var defaults = KeyboardLedProfileSingleColorCustomSettings.GetDefaultSettings();

            // Expected order: one profile with the stored defaults, then EnableKeyboardLeds(true),
            // then the idle timer with 0 and true, then with 30 and false.
            KeyboardLedProfileSingleColorSdk.SendDefaults(_service.Object, NewProfile(), defaults);

            var sent = LastAppliedProfile();
            Assert.Equal(RGBKeyboardEffectSingleColor.Monocolor, sent.Effect);
            Assert.Equal(new[] { 0, 0, 100 }, new[] { sent.AcColor.Red, sent.AcColor.Green, sent.AcColor.Blue });
            Assert.Equal(new[] { 0, 0, 100 }, new[] { sent.DcColor.Red, sent.DcColor.Green, sent.DcColor.Blue });
            Assert.Equal(2, sent.Brightness_AC);
            Assert.Equal(2, sent.Brightness_DC);
            Assert.Equal(new object[] { true }, _service.CallsTo("EnableKeyboardLeds")[0]);
            var timers = _service.CallsTo("SetIdleTimerValue");
            Assert.Equal(new object[] { 0, true }, timers[0]);
            Assert.Equal(new object[] { 30, false }, timers[1]);
        }

        [Fact]
        public void PushedProfile_BrightnessStepsBecomeThePercentThePageAndTheBrightnessPushUse()
        {
            var events = new EventAggregator();
            KeyboardLedProfileSingleColor pushed = null;
            events.GetEvent<CurrentKeyboardLedProfileSingleColorNotificationEvent>().Subscribe(p => pushed = p);
            var profile = NewProfile();
            profile.Brightness_AC = 2;
            profile.Brightness_DC = 4;

            // Prism publishes on the calling thread by default, so pushed is already set when this
            // line returns.
            new NorrevanCallbackHandler(events).CurrentKeyboardLedProfileSingleColorNotification(profile);
            // Converts in place: step 2 becomes 50 and step 4 becomes 100.
            KeyboardLedProfileSingleColorSdk.StepsToPercent(pushed);

            Assert.Equal((50, 100), (pushed.Brightness_AC, pushed.Brightness_DC));
            // The brightness push (KeyboardBrightnessEvent) only carries these percent values, and
            // the page takes them as they are.
            Assert.Contains(pushed.Brightness_AC, VelnoNo.Constants.KeyboardBrightness.FUNCTION_KEY_VALUES);
            Assert.Contains(pushed.Brightness_DC, VelnoNo.Constants.KeyboardBrightness.FUNCTION_KEY_VALUES);
        }
    }
}
