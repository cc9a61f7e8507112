/*
 * Tests the battery charge-rate detail view model against faked Norrevan service and client
 * contracts. Page builds the view model on a client whose Client property hands out a service fake
 * preloaded with a secondary charge setting. What the page shows right after construction comes
 * from those fakes, so their Returns must be filled before the view model is made. The tests check
 * the shown schedule, the change notifications that time edits raise, and that Apply sends the
 * edited default rate and schedule back through the service fake, whose recorded calls are read by
 * member name.
 */
using System;
using MobileKeyboardSettingsMgr.Controls;
using MobileKeyboardSettingsMgr.ViewModels;
using Prism.Events;
using Prism.Logging;
using SystemMonitorMgr.Interfaces;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.Mobile
{
    /// <summary>
    /// The charge rate page: what the service holds is shown, and Apply sends the default rate and
    /// the scheduled rate with its window and weekdays.
    /// </summary>
    public class BatteryChargeRateTests
    {
        private static BatteryChargeRateDetailViewModel Page(ChargeSetting secondary)
        {
            var service = new ContractFake<INorrevanService>();
            // Returns is keyed by member name; the secondary setting is what the page is expected
            // to show.
            service.Returns["GetSecondaryChargeRate"] = secondary;
            var client = new ContractFake<INorrevanClient>();
            // "get_Client" is the getter method of the Client property, so reading client.Client
            // yields the service fake.
            client.Returns["get_Client"] = service.Object;
            return new BatteryChargeRateDetailViewModel(new EventAggregator(), null,
                client.Object, new ContractFake<ILoggerFacade>().Object, new ContractFake<ISystemMonitor>().Object);
        }

        [Fact]
        public void ScheduleWithoutDaysIsShownWithNoDayChecked()
        {
            // The interval has no Days object set, and the page must still load and show every
            // weekday unchecked.
            var vm = Page(new ChargeSetting { Enable = true, Rate = 60, Interval = new ChargeRateInterval() });

            Assert.Equal(60, vm.SecdChargeRate);
            Assert.False(vm.MonDayEnable || vm.SunDayEnable);
        }

        /// <summary>Each way of changing a time tells the page of the AM/PM and next-day flags it moves.</summary>
        [Fact]
        public void TimeChangesRaiseTheMeridiemAndNextDayFlags()
        {
            // No secondary setting is returned here; this test only watches which notifications
            // fire.
            var vm = Page(null);
            var raised = new System.Collections.Generic.List<string>();
            vm.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            vm.StartTimeApmSwitchCommand.Execute();
            Assert.Contains(nameof(vm.IsStartAmMeridiem), raised);
            Assert.Contains(nameof(vm.IsEndTomorrow), raised);

            raised.Clear();
            vm.EndTimeApmSwitchCommand.Execute();
            Assert.Contains(nameof(vm.IsEndAmMeridiem), raised);
            Assert.Contains(nameof(vm.IsEndTomorrow), raised);

            raised.Clear();
            // Setting the digital start time directly must also raise IsEndTomorrow, as the AM/PM
            // switches do.
            vm.StartDigitalTime = new DigitalTime(23, 0);
            Assert.Contains(nameof(vm.IsEndTomorrow), raised);
        }

        [Fact]
        public void ScheduleIsShownAndAppliedBackToTheService()
        {
            var service = new ContractFake<INorrevanService>();
            service.Returns["GetDefaultChargeRate"] = 80;
            // The start at 22:00 and the end at 06:30 share one date, so the end falls before the
            // start: the page shows 10:00 PM and marks the end as the next day.
            service.Returns["GetSecondaryChargeRate"] = new ChargeSetting
            {
                Enable = true,
                Rate = 60,
                Interval = new ChargeRateInterval
                {
                    Days = new ChargeRateDays { Monday = true },
                    StartTime = DateTime.Today.AddHours(22),
                    EndTime = DateTime.Today.AddHours(6).AddMinutes(30),
                    Repeat = true,
                },
            };
            var client = new ContractFake<INorrevanClient>();
            client.Returns["get_Client"] = service.Object;

            var vm = new BatteryChargeRateDetailViewModel(new EventAggregator(), null,
                client.Object, new ContractFake<ILoggerFacade>().Object, new ContractFake<ISystemMonitor>().Object);

            Assert.False(vm.IsUseDefaultChargeRate);
            Assert.Equal(60, vm.SecdChargeRate);
            Assert.True(vm.MonDayEnable);
            Assert.Equal(new AnalogueTime(10, 0, Meridiem.PM), vm.StartTime);
            Assert.True(vm.IsEndTomorrow);

            vm.DefaultChargeRate = 90;
            vm.SecdChargeRate = 50;
            vm.TueDayEnable = true;
            vm.StartDigitalTime = new DigitalTime(23, 15);
            // This switches the end from 06:30 AM to PM, which is why 18:30 is expected in the
            // sent interval.
            vm.EndTimeApmSwitchCommand.Execute();
            vm.SetChargeRateCommand.Execute();

            // CallsTo gives one argument array per recorded call, so [0][0] is the first argument
            // of the first call.
            Assert.Equal(90, service.CallsTo("SetDefaultChargeRate")[0][0]);
            var sent = (ChargeSetting)service.CallsTo("SetSecondaryChargeRate")[0][0];
            Assert.True(sent.Enable);
            Assert.Equal(50, sent.Rate);
            Assert.True(sent.Interval.Days.Monday && sent.Interval.Days.Tuesday && !sent.Interval.Days.Sunday);
            Assert.Equal(new TimeSpan(23, 15, 0), sent.Interval.StartTime.TimeOfDay);
            Assert.Equal(new TimeSpan(18, 30, 0), sent.Interval.EndTime.TimeOfDay);
            Assert.True(sent.Interval.Repeat);
        }
    }
}
