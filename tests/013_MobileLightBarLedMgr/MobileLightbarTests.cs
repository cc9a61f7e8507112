/*
 * Exercises the light-bar steps of MobileLightbarSdk and LightbarIdleTimer as static calls, plus
 * the callback handler that turns service notifications into events. Colours are kept in a profile
 * as percents, and ToPercent and ToByte convert between those and colour bytes. TurnOff,
 * RestoreSide and ResetSide pick a side with a bool, true for AC and false for DC. Turning off or
 * resetting the AC side also changes the breathing flag; the DC side leaves it as it was. The idle
 * timer converts between seconds and texts built from the unit words given to its constructor.
 * Only the idle timer and loading tests use the fake service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MobileLightBarLedMgr.Models;
using Prism.Events;
using Tests.Mobile;
using VelnoNo;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.MobileLightBarLedMgr
{
    /// <summary>
    /// The light-bar page's jobs through the WPF-free steps its settings manager calls, against the
    /// tests' own Norrevan service. The settings manager itself holds WPF colours, which Mono
    /// cannot load.
    /// </summary>
    public class MobileLightbarTests
    {
        // The en-US unit texts as the settings manager takes them (first character dropped).
        private static readonly LightbarIdleTimer Timer = new LightbarIdleTimer(" second", " seconds", " minute", " minutes", " hour", " hours", "Off");

        /// <summary>
        /// Only SendIdleTimerToSdk and ReadCurrent reach this fake; the other steps work on
        /// profiles alone.
        /// </summary>
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();

        /// <summary>
        /// Green 20 and blue 30 on both sides let each test tell the sides apart by red alone. The
        /// DC effect is left at its default.
        /// </summary>
        private static LightbarProfile Profile(int acRed, int dcRed, LightBarEffect acEffect = LightBarEffect.Off, bool breathing = false) =>
            new LightbarProfile
            {
                AcSetting = new LightbarSetting { R_Brightness = acRed, G_Brightness = 20, B_Brightness = 30, Effect = acEffect },
                DcSetting = new LightbarSetting { R_Brightness = dcRed, G_Brightness = 20, B_Brightness = 30 },
                BreathingEnable = breathing,
            };

        [Fact]
        public void Colour_ChosenBytesGoIntoTheProfileInPercent()
        {
            var profile = Profile(0, 0);

            // 255, 128 and 0 become 100, 50 and 0 percent on AC. The DC values are already
            // percents and are stored as given.
            MobileLightbarSdk.SetColors(profile, MobileLightbarSdk.ToPercent(255), MobileLightbarSdk.ToPercent(128), MobileLightbarSdk.ToPercent(0), 10, 20, 30);

            Assert.Equal((100, 50, 0), (profile.AcSetting.R_Brightness, profile.AcSetting.G_Brightness, profile.AcSetting.B_Brightness));
            Assert.Equal((10, 20, 30), (profile.DcSetting.R_Brightness, profile.DcSetting.G_Brightness, profile.DcSetting.B_Brightness));
            // The page shows the percent as a colour byte again.
            Assert.Equal(255, MobileLightbarSdk.ToByte(100));
        }

        [Fact]
        public void Rainbow_SetsAndClearsTheSidesEffect()
        {
            var profile = Profile(50, 50);

            // Only the side passed in changes; the AC side keeps Off.
            MobileLightbarSdk.SetRainbow(profile.DcSetting, true);
            Assert.Equal(LightBarEffect.Rainbow, profile.DcSetting.Effect);
            Assert.Equal(LightBarEffect.Off, profile.AcSetting.Effect);

            MobileLightbarSdk.SetRainbow(profile.DcSetting, false);
            Assert.Equal(LightBarEffect.Off, profile.DcSetting.Effect);
        }

        [Fact]
        public void AcOffAndOn_BlacksOutAcWithBreathingAndRestoresBoth()
        {
            var profile = Profile(50, 40, LightBarEffect.Rainbow, breathing: true);
            var previous = Profile(0, 0);
            // Here the shown colour passed in is all zero, yet the restore below expects red 50
            // back. So a side whose sliders are not zero is remembered as it stands.
            previous.AcSetting = MobileLightbarSdk.RememberSide(profile.AcSetting, 0, 0, 0);
            previous.BreathingEnable = profile.BreathingEnable;

            // AC goes to black with its effect Off, and breathing is cleared. DC red stays 40.
            MobileLightbarSdk.TurnOff(profile, true);

            Assert.Equal((0, 0, 0, LightBarEffect.Off), (profile.AcSetting.R_Brightness, profile.AcSetting.G_Brightness, profile.AcSetting.B_Brightness, profile.AcSetting.Effect));
            Assert.False(profile.BreathingEnable);
            Assert.Equal(40, profile.DcSetting.R_Brightness);

            // Takes both the AC side and the breathing flag back from previous.
            MobileLightbarSdk.RestoreSide(profile, previous, true);

            Assert.Equal((50, LightBarEffect.Rainbow), (profile.AcSetting.R_Brightness, profile.AcSetting.Effect));
            Assert.True(profile.BreathingEnable);
        }

        [Fact]
        public void DcOff_KeepsBreathing()
        {
            var profile = Profile(50, 40, breathing: true);

            // Turning off DC zeroes its colour but leaves breathing on.
            MobileLightbarSdk.TurnOff(profile, false);

            Assert.Equal(0, profile.DcSetting.R_Brightness);
            Assert.True(profile.BreathingEnable);
        }

        [Fact]
        public void SideTurnedOffWithZeroSliders_RemembersTheColourShownBefore()
        {
            var zero = new LightbarSetting { Effect = LightBarEffect.Rainbow };

            // The sliders are all zero, so the shown bytes are remembered instead: 255, 0 and 128
            // become 100, 0 and 50 percent. The Rainbow effect is kept.
            var remembered = MobileLightbarSdk.RememberSide(zero, 255, 0, 128);

            Assert.Equal((100, 0, 50, LightBarEffect.Rainbow), (remembered.R_Brightness, remembered.G_Brightness, remembered.B_Brightness, remembered.Effect));
        }

        [Fact]
        public void IdleTimer_ChosenTextIsSentInSeconds()
        {
            // The texts become 300, 0 and 7200 seconds. The bool is passed through as the second
            // argument of each call.
            Timer.SendIdleTimerToSdk(_service.Object, "5 minutes", true);
            Timer.SendIdleTimerToSdk(_service.Object, "Off", false);
            Timer.SendIdleTimerToSdk(_service.Object, "2 hours", false);

            var calls = _service.CallsTo("SetLightBarIdleTimerValue");
            Assert.Equal(new object[] { 300, true }, calls[0]);
            Assert.Equal(new object[] { 0, false }, calls[1]);
            Assert.Equal(new object[] { 7200, false }, calls[2]);
        }

        [Fact]
        public void IdleTimer_TextsForSingularAndPluralUnits()
        {
            // 90 seconds reads as "1 minute", so any remainder below the largest whole unit is not
            // shown. A count of 1 takes the singular word.
            Assert.Equal(new[] { "Off", "1 second", "45 seconds", "1 minute", "10 minutes", "1 hour", "3 hours" },
                new[] { 0, 1, 45, 90, 600, 3600, 10800 }.Select(Timer.SecondsToTimerString));
        }

        [Fact]
        public void ResetAc_TakesTheDefaultAcAndBreathingAndKeepsDc()
        {
            var defaults = MobileLightbarSdk.CreateDefaultProfile();

            // Resetting AC takes the default white Rainbow AC side and clears breathing. DC keeps
            // the colours passed in, with its effect shown as Rainbow.
            var reset = MobileLightbarSdk.ResetSide(defaults, true, 10, 20, 30, true, true);

            Assert.Equal((100, 100, 100, LightBarEffect.Rainbow), (reset.AcSetting.R_Brightness, reset.AcSetting.G_Brightness, reset.AcSetting.B_Brightness, reset.AcSetting.Effect));
            Assert.Equal((10, 20, 30, LightBarEffect.Rainbow), (reset.DcSetting.R_Brightness, reset.DcSetting.G_Brightness, reset.DcSetting.B_Brightness, reset.DcSetting.Effect));
            Assert.False(reset.BreathingEnable);
        }

        [Fact]
        public void ResetDc_TakesTheDefaultDcAndKeepsAcAndBreathing()
        {
            var defaults = MobileLightbarSdk.CreateDefaultProfile();

            // Resetting DC takes the default DC side, which is black and Off. AC keeps red 10 and
            // breathing stays on.
            var reset = MobileLightbarSdk.ResetSide(defaults, false, 10, 20, 30, false, true);

            Assert.Equal((0, LightBarEffect.Off), (reset.DcSetting.R_Brightness, reset.DcSetting.Effect));
            Assert.Equal((10, LightBarEffect.Off), (reset.AcSetting.R_Brightness, reset.AcSetting.Effect));
            Assert.True(reset.BreathingEnable);
        }

        [Fact]
        public void Load_CustomDefaultsOfferOnlyTimesUnderFiveHours()
        {
            var custom = MobileLightBarCustomSettings.GetDefaultSettingsDormeNo();
            // -5 and 18000 (exactly five hours) are dropped, so the bound is strict and negative
            // values are left out. 0 is offered as "Off".
            custom.IdleTimerValuesInSeconds = new List<int> { -5, 0, 30, 18000 };

            var defaults = MobileLightbarSdk.LoadDefaults(custom, Timer, out var options, out var timers);

            Assert.Equal(new[] { "Off", "30 seconds" }, options);
            Assert.Equal(Tuple.Create(0, 30), timers);
            // The defaults come back as a copy, so editing them leaves the custom settings'
            // profile unchanged.
            Assert.NotSame(custom.LightBarProfile, defaults);
            Assert.Equal(LightBarEffect.Rainbow, defaults.AcSetting.Effect);
        }

        [Fact]
        public void Load_LaterStartReadsProfileAndTimersAndOffersThem()
        {
            _service.Returns["GetCurrentLightbarProfile"] = Profile(70, 0);
            _service.Returns["GetLightBarIdleTimerValue"] = Tuple.Create(45, 300);
            // The offered texts start as "Off", "30 seconds" and "10 minutes".
            var options = Timer.Options(new[] { 0, 30, 600 });

            var profile = MobileLightbarSdk.ReadCurrent(_service.Object, out var idle);
            // The read timers of 45 and 300 seconds are not yet offered, so they are added in
            // ascending order. The lambda runs the given action at once.
            options = Timer.AddTimers(options, idle.AcSecs, idle.DcSecs, a => a());

            Assert.Equal(70, profile.AcSetting.R_Brightness);
            Assert.Equal(new[] { "Off", "30 seconds", "45 seconds", "5 minutes", "10 minutes" }, options);
            // Find maps each read time in seconds back to its offered text.
            Assert.Equal(("45 seconds", "5 minutes"), (Timer.Find(options, idle.AcSecs), Timer.Find(options, idle.DcSecs)));
        }

        [Fact]
        public void Notifications_ProfileAndIdleTimersArriveThroughTheCallback()
        {
            var events = new EventAggregator();
            LightbarProfile pushed = null;
            (int, int) timers = default;
            events.GetEvent<LightbarProfileNotificationEvent>().Subscribe(p => pushed = p);
            events.GetEvent<LightbarIdleTimerEvent>().Subscribe(t => timers = t);
            // The handler publishes each notification on these events, which the subscriptions
            // above catch.
            var handler = new NorrevanCallbackHandler(events);

            handler.CurrentLightbarProfileNotification(Profile(50, 40));
            handler.LightBarIdleTimerNotification(60, 0);

            // An equal profile (another instance) is not applied again; a changed one is.
            Assert.True(MobileLightbarSdk.SameProfile(pushed, Profile(50, 40)));
            Assert.False(MobileLightbarSdk.SameProfile(pushed, Profile(50, 41)));
            // The idle timers arrive as an (AC, DC) pair in the order given to the handler.
            Assert.Equal((60, 0), timers);
        }
    }
}
