/*
 * Backs the battery charge rate detail screen: it reads the default and secondary charge settings
 * from the client's service, exposes them as bindable properties, and writes them back on command.
 * The constructor loads the default rate and the secondary ChargeSetting, copies the latter into
 * the properties through RefreshUI, and then builds the commands. SetChargeRateCommand copies the
 * properties back into that same ChargeSetting through RefreshChargeSetting before it sends both
 * values. Start and end times are held as AnalogueTime, and their digital and AM/PM forms are
 * derived from the same fields. A system monitor event keeps the charging text up to date.
 */
using System;
using CustomizationMgr;
using Prism.Commands;
using Prism.Logging;
using Prism.Mvvm;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using MobileKeyboardSettingsMgr.Models;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Prism.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Infrastructure.Models.OSD;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Enums;
using MobileKeyboardSettingsMgr.Controls;

namespace MobileKeyboardSettingsMgr.ViewModels
{
    public class BatteryChargeRateDetailViewModel : BindableBase
    {
        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly INorrevanClient _client;
        private readonly ILoggerFacade _logger;
        private readonly ISystemMonitor _monitor;
        /// <summary>
        /// Holds the secondary setting read at construction; RefreshChargeSetting fills this object
        /// in place, so any of its fields these properties do not cover are sent back unchanged.
        /// </summary>
        ChargeSetting currentChargeSetting = null;

        #region Fields
        private ObservableCollection<int> _chargeRateList;


        /// <summary>
        /// Starts true, but the constructor sets it to false first; nothing else in this class
        /// changes it.
        /// </summary>
        private bool _errorMessage = true;
        public bool ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value); }
        }

        public ObservableCollection<int> ChargeRateList
        {
            get { return _chargeRateList; }
            set { SetProperty(ref _chargeRateList, value); }
        }

        private bool _repeat = true;
        public bool Repeat
        {
            get { return _repeat; }
            set { SetProperty(ref _repeat, value); }
        }

        /// <summary>
        /// True means the default rate applies; it is the inverse of ChargeSetting.Enable, and both
        /// RefreshUI and RefreshChargeSetting negate it.
        /// </summary>
        private bool _isUseDefaultChargeRate = true;
        public bool IsUseDefaultChargeRate
        {
            get { return _isUseDefaultChargeRate; }
            set { SetProperty(ref _isUseDefaultChargeRate, value); }
        }

        /// <summary>
        /// The 70 is replaced in the constructor by the value from GetDefaultChargeRate.
        /// </summary>
        private int _defaultChargeRate = 70;
        public int DefaultChargeRate
        {
            get { return _defaultChargeRate; }
            set { SetProperty(ref _defaultChargeRate, value); }
        }

        /// <summary>
        /// Rate for the scheduled interval; it keeps 70 only when RefreshUI returns early for a
        /// null setting or interval.
        /// </summary>
        private int _secdChargeRate = 70;
        public int SecdChargeRate
        {
            get { return _secdChargeRate; }
            set { SetProperty(ref _secdChargeRate, value); }
        }

        /// <summary>
        /// Placeholder text shown until UpdateData receives charging data with at least two values.
        /// </summary>
        private string _chargingData = "30W / 50W";
        public string ChargingData
        {
            get { return _chargingData; }
            set { SetProperty(ref _chargingData, value); }
        }

        private bool _monDayEnable;
        public bool MonDayEnable
        {
            get { return _monDayEnable; }
            set { SetProperty(ref _monDayEnable, value); }
        }

        private bool _thuDayEnable;
        public bool ThuDayEnable
        {
            get { return _thuDayEnable; }
            set { SetProperty(ref _thuDayEnable, value); }
        }

        private bool _wedDayEnable;
        public bool WedDayEnable
        {
            get { return _wedDayEnable; }
            set { SetProperty(ref _wedDayEnable, value); }
        }

        private bool _tueDayEnable;
        public bool TueDayEnable
        {
            get { return _tueDayEnable; }
            set { SetProperty(ref _tueDayEnable, value); }
        }

        private bool _friDayEnable;
        public bool FriDayEnable
        {
            get { return _friDayEnable; }
            set { SetProperty(ref _friDayEnable, value); }
        }

        private bool _satDayEnable;
        public bool SatDayEnable
        {
            get { return _satDayEnable; }
            set { SetProperty(ref _satDayEnable, value); }
        }

        private bool _sunDayEnable;
        public bool SunDayEnable
        {
            get { return _sunDayEnable; }
            set { SetProperty(ref _sunDayEnable, value); }
        }
        #endregion

        #region Time

        private AnalogueTime _startTime;
        public AnalogueTime StartTime
        {
            get { return _startTime; }
            set
            {
                // A value equal to the current one raises nothing. A changed start also changes
                // its digital form, its AM/PM flag and whether the end falls on the next day, so
                // each of these is notified.
                if (!_startTime.Equals(value))
                {
                    SetProperty(ref _startTime, value);
                    RaisePropertyChanged(nameof(StartTime));
                    RaisePropertyChanged(nameof(StartDigitalTime));
                    RaisePropertyChanged(nameof(IsStartAmMeridiem));
                    RaisePropertyChanged(nameof(IsEndTomorrow));
                }
            }
        }

        /// <summary>
        /// Bounds for a 24-hour digital picker, from 00:00 to 23:59.
        /// </summary>
        public DigitalTime StartMinTime
        {
            get { return new DigitalTime(0, 0); }
        }

        public DigitalTime StartMaxTime
        {
            get { return new DigitalTime(23, 59); }
        }

        public DigitalTime StartDigitalTime
        {
            get { return _startTime.ToDigitalTime(); }
            set
            {
                // The value is stored in analogue form; SetProperty is given no name, so it
                // notifies under the caller's name, StartDigitalTime, and the lines below cover
                // the other dependents.
                SetProperty(ref _startTime, value.ToAnalogueTime());
                RaisePropertyChanged(nameof(StartTime));
                RaisePropertyChanged(nameof(IsStartAmMeridiem));
                RaisePropertyChanged(nameof(IsEndTomorrow));
            }
        }

        /// <summary>
        /// True only for AM; any other Meridiem value reads as false.
        /// </summary>
        public bool IsStartAmMeridiem
        {
            get
            {
                if (_startTime.Meridiem != Meridiem.AM)
                    return false;
                else
                    return true;
            }
        }

        public DelegateCommand StartTimeApmSwitchCommand { get; set; }

        private AnalogueTime _endTime;
        public AnalogueTime EndTime
        {
            get { return _endTime; }
            set
            {
                if (!_endTime.Equals(value))
                {
                    SetProperty(ref _endTime, value);
                    RaisePropertyChanged(nameof(EndTime));
                    RaisePropertyChanged(nameof(EndDigitalTime));
                    RaisePropertyChanged(nameof(IsEndAmMeridiem));
                    RaisePropertyChanged(nameof(IsEndTomorrow));
                }
            }
        }

        public DigitalTime EndMinTime
        {
            get { return new DigitalTime(0, 0); }
        }

        public DigitalTime EndMaxTime
        {
            get { return new DigitalTime(23, 59); }
        }

        public DigitalTime EndDigitalTime
        {
            get { return _endTime.ToDigitalTime(); }
            set
            {
                SetProperty(ref _endTime, value.ToAnalogueTime());
                RaisePropertyChanged(nameof(EndTime));
                RaisePropertyChanged(nameof(IsEndAmMeridiem));
                RaisePropertyChanged(nameof(IsEndTomorrow));
            }
        }

        public bool IsEndAmMeridiem
        {
            get
            {
                if (_endTime.Meridiem != Meridiem.AM)
                    return false;
                else
                    return true;
            }
        }

        public DelegateCommand EndTimeApmSwitchCommand { get; set; }

        public bool IsEndTomorrow
        {
            get
            {
                // An end at or before the start is shown as falling on the next day; for example,
                // a start and an end both at 8:00 AM give true.
                if (_endTime < this._startTime || _endTime == _startTime)
                    return true;
                else
                    return false;
            }
        }

        #endregion

        public DelegateCommand RepeatSwitchCommand { get; set; }

        public DelegateCommand DayOfWeekSwitchCommand { get; set; }

        public DelegateCommand SetChargeRateCommand { get; set; }

        public BatteryChargeRateDetailViewModel(IEventAggregator events, 
            ICustomResourceManager resourceManager, 
            INorrevanClient client, 
            ILoggerFacade logger,
            ISystemMonitor monitor)
        {
            // The charge rates start from the service, not from the field defaults.
            ErrorMessage = false;
            _events = events;
            _resourceManager = resourceManager;
            _client = client;
            _logger = logger;
            _monitor = monitor;

            // These defaults of 8:00 AM to 8:00 PM remain when RefreshUI returns early for a
            // missing setting or interval.
            this.StartTime = new AnalogueTime(8, 0, Meridiem.AM);
            this.EndTime = new AnalogueTime(8, 0, Meridiem.PM);

            // The selectable rates run from 50 to 100 in steps of 10.
            ChargeRateList = new ObservableCollection<int>() { 50, 60, 70, 80, 90, 100 };
            // The service reads happen in the constructor, so an exception from either call stops
            // the view model from being built.
            DefaultChargeRate = _client.Client.GetDefaultChargeRate();
            currentChargeSetting = _client.Client.GetSecondaryChargeRate();
            // Copies the loaded setting into the bound properties; with a null setting or interval
            // it changes nothing, and the defaults above stay.
            RefreshUI(currentChargeSetting);
            InitCommand();

            events.GetEvent< SystemMonitorDataChangeEvent>().Subscribe(UpdateData);
        }

        private void InitCommand()
        {
            // Flipping the meridiem keeps hour and minute, so 8:00 AM becomes 8:00 PM; assigning
            // through StartTime raises the dependent notifications.
            this.StartTimeApmSwitchCommand = new DelegateCommand(() => 
            {
                if (StartTime.Meridiem == Meridiem.AM)
                {
                    StartTime = new AnalogueTime(StartTime.Hour, StartTime.Minute, Meridiem.PM);
                }
                else
                {
                    StartTime = new AnalogueTime(StartTime.Hour, StartTime.Minute, Meridiem.AM);
                }
            });

            this.EndTimeApmSwitchCommand = new DelegateCommand(() => 
            {
                if (EndTime.Meridiem == Meridiem.AM)
                {
                    EndTime = new AnalogueTime(EndTime.Hour, EndTime.Minute, Meridiem.PM);
                }
                else
                {
                    EndTime = new AnalogueTime(EndTime.Hour, EndTime.Minute, Meridiem.AM);
                }
            });

            // These commands run no code; Repeat and the day flags reach the setting only when
            // SetChargeRateCommand reads them.
            this.RepeatSwitchCommand = new DelegateCommand(() => {

            });

            this.DayOfWeekSwitchCommand = new DelegateCommand(() => {

            });

            SetChargeRateCommand = new DelegateCommand(() => {
                // The setting must be filled from the properties before it is sent; otherwise the
                // client would receive the values last read rather than the ones on screen.
                RefreshChargeSetting();
                _client.Client.SetDefaultChargeRate(DefaultChargeRate);
                _client.Client.SetSecondaryChargeRate(currentChargeSetting);
            });
        }

        /// <summary>
        /// Creates any missing level of the setting so the assignments below never meet a null
        /// object, then copies every bound property into it; for example, IsUseDefaultChargeRate
        /// true gives Enable false.
        /// </summary>
        private void RefreshChargeSetting()
        {
            if (currentChargeSetting == null)
            {
                currentChargeSetting = new ChargeSetting();
            }

            if (currentChargeSetting.Interval == null)
            {
                currentChargeSetting.Interval = new ChargeRateInterval();
            }

            if (currentChargeSetting.Interval.Days == null)
            {
                currentChargeSetting.Interval.Days = new ChargeRateDays();
            }

            currentChargeSetting.Enable = !IsUseDefaultChargeRate;
            currentChargeSetting.Rate = SecdChargeRate;

            currentChargeSetting.Interval.Repeat = Repeat;

            currentChargeSetting.Interval.Days.Monday = MonDayEnable;
            currentChargeSetting.Interval.Days.Tuesday = TueDayEnable;
            currentChargeSetting.Interval.Days.Wednesday = WedDayEnable;
            currentChargeSetting.Interval.Days.Thursday = ThuDayEnable;
            currentChargeSetting.Interval.Days.Friday = FriDayEnable;
            currentChargeSetting.Interval.Days.Saturday = SatDayEnable;
            currentChargeSetting.Interval.Days.Sunday = SunDayEnable;

            // RefreshUI reads back only the Hour and Minute of these DateTime values.
            currentChargeSetting.Interval.StartTime = this.StartTime.ToDateTime();
            currentChargeSetting.Interval.EndTime = this.EndTime.ToDateTime();
        }

        private void RefreshUI(ChargeSetting setting)
        {
            // Returns without touching any property when the setting or its interval is missing,
            // so earlier values stay on screen.
            if (setting == null)
            {
                return;
            }

            if (setting.Interval == null)
            {
                return;
            }

            // These reads use currentChargeSetting, which the constructor set to the same object
            // it passes in as setting.
            IsUseDefaultChargeRate = !currentChargeSetting.Enable;
            SecdChargeRate = currentChargeSetting.Rate;
            Repeat = currentChargeSetting.Interval.Repeat;

            // A setting with no day set shows no day checked, as RefreshChargeSetting would send it.
            if (currentChargeSetting.Interval.Days == null)
            {
                currentChargeSetting.Interval.Days = new ChargeRateDays();
            }

            MonDayEnable = currentChargeSetting.Interval.Days.Monday;
            TueDayEnable = currentChargeSetting.Interval.Days.Tuesday;
            WedDayEnable = currentChargeSetting.Interval.Days.Wednesday;
            ThuDayEnable = currentChargeSetting.Interval.Days.Thursday;
            FriDayEnable = currentChargeSetting.Interval.Days.Friday;
            SatDayEnable = currentChargeSetting.Interval.Days.Saturday;
            SunDayEnable = currentChargeSetting.Interval.Days.Sunday;

            // The stored DateTime is reduced to hour and minute on a 24-hour DigitalTime and then
            // converted to AM/PM form, so seconds and the date are dropped.
            StartTime = new DigitalTime(currentChargeSetting.Interval.StartTime.Hour, currentChargeSetting.Interval.StartTime.Minute).ToAnalogueTime();
            EndTime = new DigitalTime(currentChargeSetting.Interval.EndTime.Hour, currentChargeSetting.Interval.EndTime.Minute).ToAnalogueTime();
        }

        /// <summary>
        /// Runs on every system monitor change event. Each ChargingData entry with at least two
        /// values overwrites the text, so the last such entry wins; for example, values 30 and 65
        /// give "30 W / 65 W".
        /// </summary>
        private void UpdateData()
        {
            foreach (var item in _monitor.Data)
            {
                if (item.Type == SystemDataType.ChargingData && item.Data.Count > 1)
                {
                    ChargingData = string.Format("{0} W / {1} W", item.Data[0].Value, item.Data[1].Value);
                }
            }
        }
    }
}
