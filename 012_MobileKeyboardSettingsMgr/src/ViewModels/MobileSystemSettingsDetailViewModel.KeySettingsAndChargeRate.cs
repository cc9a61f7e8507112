/*
 * Backs a settings page for keyboard key toggles, the on-screen-display toggle and battery charge
 * limits, talking to the service taken from the injected client. The constructor builds
 * SystemSettings from saved or built-in defaults on first launch, or from the service otherwise,
 * then keeps only the rows named by the static Features list. Later key-state events update those
 * rows in place. Charge readings arrive through system monitor events and become gauge values and
 * captions. The secondary charge schedule moves between the service and the bound properties
 * through RefreshUI (service to UI) and RefreshChargeSetting (UI to service), which share the
 * cached currentChargeSetting; the two commands write values back.
 */
using CustomizationMgr.Interfaces;
using MobileKeyboardSettingsMgr.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using Prism.Regions;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Infrastructure.Models.FeatureMgr;
using Feature = Infrastructure.Models.FeatureMgr.Feature;
using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;
using Infrastructure.Models;
using System.Collections.ObjectModel;

namespace MobileKeyboardSettingsMgr.ViewModels
{
    partial class MobileSystemSettingsDetailViewModel : BindableBase, INavigationAware
    {
        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly INorrevanService _client;
        private readonly ILoggerFacade _logger;
        private readonly ISystemMonitor _monitor;


        #region PublicMembers

        /// <summary>
        /// Starts true, and the constructor sets it to false at once. It is set true again only in
        /// the constructor's catch, so after construction it is true exactly when setup threw.
        /// </summary>
        private bool _errorMessage = true;
        public bool ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        /// <summary>
        /// Replaced as a whole list rather than edited in place, first by the loaders and then by
        /// LoadCustomFeatures, so bindings see one property change per step.
        /// </summary>
        private List<ISystemSetting> _systemSettings = new List<ISystemSetting>();
        public string BatteryChargeLimitRegion
        {
            get => "BatteryChargeLimitRegion";
        }


        public List<ISystemSetting> SystemSettings
        {
            get => _systemSettings;
            set => SetProperty(ref _systemSettings, value);
        }

        /// <summary>
        /// Built-in values used on first launch when no saved keyboard settings exist. The last
        /// four go into MobileKeyboardCustomSettings, and NUM_PAD_DEFAULT is passed separately to
        /// the loader.
        /// </summary>
        private const bool NUM_PAD_DEFAULT = false;
        private const bool WIN_KEY_DEFAULT = true;
        private const bool TOUCHPAD_KEY_DEFAULT = false;
        private const bool FN_KEY_DEFAULT = false;
        private const bool OSD_DEFAULT = true;

        /// <summary>
        /// Static, so every instance shares it. The constructor reads it, so it must be assigned
        /// before an instance is built; a null list makes the foreach in LoadCustomFeatures throw,
        /// which the constructor's catch turns into ErrorMessage.
        /// </summary>
        public static List<Feature> Features { get; set; }

        /// <summary>
        /// Set by UpdateData to half of the reported percentage, so a reading of 80 gives 40.
        /// </summary>
        private double _chargeValue;
        public double ChargeValue
        {
            get => _chargeValue;
            set => SetProperty(ref _chargeValue, value);
        }

        private double _powerValue;
        public double PowerValue
        {
            get => _powerValue;
            set => SetProperty(ref _powerValue, value);
        }

        private string _chargeText;
        public string ChargeText
        {
            get => _chargeText;
            set => SetProperty(ref _chargeText, value);
        }
        private string _powerText;
        public string PowerText
        {
            get => _powerText;
            set => SetProperty(ref _powerText, value);
        }
        private bool _isUseSecdChargeRate = true;
        public bool IsUseSecdChargeRate
        {
            get => _isUseSecdChargeRate;
            set => SetProperty(ref _isUseSecdChargeRate, value);
        }

        /// <summary>
        /// Localized day names in Monday-to-Sunday order. The index of each name is cast to
        /// EDaysMark, and the names are the keys of both DaysOfWeek and DaysSelectedItems.
        /// </summary>
        private List<string> daysLang;
        private ObservableCollection<int> _chargeRateList;
        private ObservableCollection<string> _dateTimeList;
        private Dictionary<string, object> _daysOfWeek;
        /// <summary>
        /// 可设置的充电比例
        /// </summary>
        public ObservableCollection<int> ChargeRateList
        {
            get => _chargeRateList;
            set => SetProperty(ref _chargeRateList, value);
        }
        /// <summary>
        /// 可设置的时间点，15分钟一个单位
        /// </summary>
        public ObservableCollection<string> DateTimeList
        {
            get => _dateTimeList;
            set => SetProperty(ref _dateTimeList, value);
        }

        /// <summary>
        /// 一周七天
        /// </summary>
        public Dictionary<string, object> DaysOfWeek
        {
            get => _daysOfWeek;
            set => SetProperty(ref _daysOfWeek, value);
        }

        /// <summary>
        /// Working copy of the secondary charge schedule, shared by RefreshUI, RefreshChargeSetting
        /// and the send command. It stays null until the service is read, and RefreshChargeSetting
        /// creates it if needed.
        /// </summary>
        private ChargeSetting currentChargeSetting;
        private bool _repeat = true;
        public bool Repeat
        {
            get => _repeat;
            set => SetProperty(ref _repeat, value);
        }
        /// <summary>
        /// 70 is one of the ChargeRateList choices. The constructor replaces it with the service
        /// value when a service is present.
        /// </summary>
        private int _defaultChargeRate = 70;
        public int DefaultChargeRate
        {
            get => _defaultChargeRate;
            set => SetProperty(ref _defaultChargeRate, value);
        }
        private int _secdChargeRate = 70;
        public int SecdChargeRate
        {
            get => _secdChargeRate;
            set => SetProperty(ref _secdChargeRate, value);
        }

        private string _startTime;
        public string StartTime
        {
            get => _startTime;
            set => SetProperty(ref _startTime, value);
        }
        private string _endTime;
        public string EndTime
        {
            get => _endTime;
            set => SetProperty(ref _endTime, value);
        }

        /// <summary>
        /// 12-hour clock with an AM/PM marker. The same format builds DateTimeList, writes
        /// StartTime and EndTime, and is parsed back with the invariant culture.
        /// </summary>
        private readonly string TimeFormat = "hh:mm tt";


        /// <summary>
        /// Selected days, keyed by localized name with an EDaysMark value. RefreshChargeSetting
        /// reads only the values.
        /// </summary>
        private Dictionary<string, object> _daysSelectedItems;
        public Dictionary<string, object> DaysSelectedItems
        {
            get => _daysSelectedItems;
            set => SetProperty(ref _daysSelectedItems, value);
        }





        /// <summary>
        /// Resource captions read once in the constructor; UpdateData joins them with the live
        /// readings.
        /// </summary>
        private string ChargeTextCap;
        private string PowerTextCap;
        private string PowerWatt;

        public DelegateCommand SetDefaultChargeRateCommand { get; set; }
        public DelegateCommand SetSecChargeRateCommand { get; set; }






        #endregion

        #region Constructor
        /// <summary>
        /// The order of steps matters. A missing service throws inside the try, so the rows and the
        /// key-state subscription are skipped but the rest still runs. The day and time lists are
        /// built before the service values are applied, because RefreshUI needs daysLang and
        /// DaysSelectedItems.
        /// </summary>
        private MobileSystemSettingsDetailViewModel(IEventAggregator events, ICustomResourceManager resourceManager, INorrevanClient client, ILoggerFacade logger, ISystemMonitor monitor)
        {
            ErrorMessage = false;
            _events = events;
            _resourceManager = resourceManager;
            _logger = logger;
            _monitor = monitor;
            try
            {
                _client = client.Client;
                if (_client == null)
                {
                    throw new ArgumentNullException("Unable to connect to SDK");
                }

                // Only an entry whose runtime type is exactly MobileKeyboardCustomSettings counts.
                // A null CustomAppSettings makes the pattern fail, which falls back to the
                // built-in defaults.
                if (resourceManager.IsFirstLaunch())
                {
                    if (resourceManager.CustomAppSettings?.Settings.Find(x => x.GetType().Equals(typeof(MobileKeyboardCustomSettings))) is MobileKeyboardCustomSettings KeyboardSettings)
                    {
                        LoadDefaults(KeyboardSettings);
                    }
                    else
                    {
                        LoadDefaults(null);
                    }
                }
                else
                {
                    LoadSettingsFromClient();
                }

                // Runs after loading because FindSetting searches the rows just placed in
                // SystemSettings.
                LoadCustomFeatures(Features);

                _events.GetEvent<KeyStateNotificationEvent>().Subscribe(KeyStateNotification);

            }
            catch (Exception e)
            {
                logger.Log(Infrastructure.Models.SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                ErrorMessage = true;
            }

            // Outside the try, so charge readings keep updating even when the service could not be
            // reached.
            events.GetEvent<SystemMonitorDataChangeEvent>().Subscribe(UpdateData);


            ChargeTextCap = Language("ChargingLabel");
            PowerTextCap = Language("PoweringLabel");
            PowerWatt = Language("ChargeRateWatt");

            // Order must stay Monday first to match EDaysMark, since the loop below casts each
            // index to it.
            daysLang = new List<string>()
                {
                    Language("ChargeRateMon"),
                    Language("ChargeRateTue"),
                    Language("ChargeRateWed"),
                    Language("ChargeRateThu"),
                    Language("ChargeRateFri"),
                    Language("ChargeRateSat"),
                    Language("ChargeRateSun")
                };

            DaysOfWeek = new Dictionary<string, object>();
            DaysSelectedItems = new Dictionary<string, object>();

            // Choices in steps of 10 from 50 to 100; both rate defaults of 70 are among them.
            ChargeRateList = new ObservableCollection<int>() { 50, 60, 70, 80, 90, 100 };
            DateTimeList = new ObservableCollection<string>();

            for (int i = 0; i < daysLang.Count; i++)
            {
                DaysOfWeek.Add(daysLang[i], (EDaysMark)i);
            }

            DateTime date = new DateTime(1, 1, 1, 0, 0, 0);
            // This gives 24 * 4 = 96 entries, 15 minutes apart, from 12:00 AM to 11:45 PM. They
            // are formatted with TimeFormat, so they are the same strings RefreshUI writes into
            // StartTime and EndTime. A stored time only matches an entry when its minutes are a
            // multiple of 15. The invariant AM/PM designators are used under any culture.
            for (int i = 0; i < 24 * 4; i++)
            {
                DateTimeList.Add(date.ToString(TimeFormat, CultureInfo.InvariantCulture));
                date = date.AddMinutes(15);
            }

            // Placed after the lists exist, because RefreshUI indexes daysLang and clears
            // DaysSelectedItems.
            if (_client != null)
            {
                DefaultChargeRate = _client.GetDefaultChargeRate();
                currentChargeSetting = _client.GetSecondaryChargeRate();
                RefreshUI(currentChargeSetting);
            }

            InitCommand();
        }

        /// <summary>
        /// Both commands do nothing when there is no service.
        /// </summary>
        private void InitCommand()
        {
            SetDefaultChargeRateCommand = new DelegateCommand(
                () =>
                {
                    _client?.SetDefaultChargeRate(DefaultChargeRate);
                });
            SetSecChargeRateCommand = new DelegateCommand(
                () =>
                {
                    // Copies the current bound values into the cached object in place, so the
                    // object sent matches what the page shows.
                    RefreshChargeSetting();
                    _client?.SetSecondaryChargeRate(currentChargeSetting);
                });
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Matches the exact runtime type, so a subclass of KeyStateModel is not found. Returns the
        /// first row with that key type, or null.
        /// </summary>
        private KeyStateModel FindKeyStateModel(KeyType Type)
        {
            foreach (ISystemSetting Setting in SystemSettings)
            {
                if (Setting.GetType().Equals(typeof(KeyStateModel)) && ((KeyStateModel)Setting).Type == Type)
                {
                    return ((KeyStateModel)Setting);

                }
            }

            return null;
        }

        /// <summary>
        /// Notification that a keystate change has occured
        /// </summary>
        private void KeyStateNotification(KeyState Key)
        {
            // A key event for a key with no row, for example one dropped by LoadCustomFeatures, is
            // ignored.
            KeyStateModel KeyState = FindKeyStateModel(Key.Type);

            if (KeyState != null)
            {
                KeyState.UpdateValue(Key.State);
            }
        }


        /// <summary>
        /// Builds a new list in the order of features, taking matching rows from the current
        /// SystemSettings. Rows no feature names are dropped. HotKeyMode, CustomIcon, other types
        /// and features without a row add nothing. A feature listed twice adds the same row twice.
        /// Example: features [WindowsKey, HotKeyMode, OSDOnOff] over rows for WinKey, NumPad and
        /// OSD give [WinKey row, OSD row].
        /// </summary>
        private void LoadCustomFeatures(List<Feature> features)
        {
            bool IsSupportHotKey = false;
            List<ISystemSetting> settings = new List<ISystemSetting>();
            foreach (var f in features)
            {
                ISystemSetting setting = null;
                switch (f.Type)
                {
                    case FeatureType.NumkeyMode:
                        setting = FindSetting(FeatureType.NumkeyMode);
                        break;
                    case FeatureType.WindowsKey:
                        setting = FindSetting(FeatureType.WindowsKey);
                        break;
                    case FeatureType.StudyMode:
                        setting = FindSetting(FeatureType.StudyMode);
                        break;
                    case FeatureType.OSDOnOff:
                        setting = FindSetting(FeatureType.OSDOnOff);
                        break;
                    case FeatureType.HotKeyMode:
                        IsSupportHotKey = true;
                        break;
                    case FeatureType.CustomIcon:
                        break;
                }
                if (setting != null)
                {
                    settings.Add(setting);
                }
            }
            SystemSettings = settings;
        }

        /// <summary>
        /// Search the list of system settings for the matching keystate model type
        /// </summary>
        /// <param name="type">Feature type of the setting to find</param>
        private ISystemSetting FindSetting(FeatureType type)
        {
            foreach (ISystemSetting Setting in SystemSettings)
            {
                if (Setting is KeyStateModel)
                {
                    switch ((Setting as KeyStateModel).Type)
                    {
                        case KeyType.WinKey:
                            if (type == FeatureType.WindowsKey)
                            {
                                return Setting;
                            }
                            break;
                        case KeyType.NumPad:
                            if (type == FeatureType.NumkeyMode)
                            {
                                return Setting;
                            }
                            break;
                        case KeyType.FnKey:
                            if (type == FeatureType.StudyMode)
                            {
                                return Setting;
                            }
                            break;
                    }
                }
                if (Setting is OsdStateModel && type == FeatureType.OSDOnOff)
                {
                    return Setting;
                }
            }
            return null;
        }

        private void UpdateData()
        {
            // Every ChargingData entry with at least four readings overwrites the four properties,
            // so when there are several, the last one wins.
            foreach (SystemMonitorMgr.Models.SystemMonitorData Data in _monitor.Data)
            {
                if (Data.Type == SystemDataType.ChargingData)
                {
                    // The four readings (charging and usage watts, then their percentages) are
                    // read at indexes 0 to 3.
                    if (Data.Data.Count > 3)
                    {
                        // double.Parse uses the current culture and throws on text it cannot read;
                        // nothing here catches that. Example: readings "25", "10", "80", "40" give
                        // ChargeValue 40, PowerValue 20 and ChargeText of the form caption, " 25
                        // ", unit.
                        ChargeValue = (double.Parse(Data.Data[2].Value)) * 0.5;
                        PowerValue = (double.Parse(Data.Data[3].Value)) * 0.5;
                        ChargeText = ChargeTextCap + " " + Data.Data[0].Value + " " + PowerWatt;
                        PowerText = PowerTextCap + " " + Data.Data[1].Value + " " + PowerWatt;
                    }
                }
            }
        }

        /// <summary>
        /// 从UI界面刷新内部缓存的设置
        /// </summary>
        private void RefreshChargeSetting()
        {
            // Fills in any missing parts, so the object the command sends always has an interval
            // and a day set.
            if (currentChargeSetting == null)
            { currentChargeSetting = new ChargeSetting(); }
            if (currentChargeSetting.Interval == null)
            { currentChargeSetting.Interval = new ChargeRateInterval(); }
            if (currentChargeSetting.Interval.Days == null)
            { currentChargeSetting.Interval.Days = new ChargeRateDays(); }
            //更新
            currentChargeSetting.Enable = this.IsUseSecdChargeRate;
            currentChargeSetting.Rate = this.SecdChargeRate;
            currentChargeSetting.Interval.Repeat = this.Repeat;
            //更新充电时段
            currentChargeSetting.Interval.Days.Monday = false;
            currentChargeSetting.Interval.Days.Tuesday = false;
            currentChargeSetting.Interval.Days.Wednesday = false;
            currentChargeSetting.Interval.Days.Thursday = false;
            currentChargeSetting.Interval.Days.Friday = false;
            currentChargeSetting.Interval.Days.Saturday = false;
            currentChargeSetting.Interval.Days.Sunday = false;
            foreach (KeyValuePair<string, object> item in DaysSelectedItems)
            {
                // The value must be a boxed EDaysMark, as DaysOfWeek and RefreshUI store it; any
                // other type throws on the cast.
                switch ((EDaysMark)item.Value)
                {
                    case EDaysMark.mon:
                        currentChargeSetting.Interval.Days.Monday = true;
                        break;
                    case EDaysMark.tue:
                        currentChargeSetting.Interval.Days.Tuesday = true;
                        break;
                    case EDaysMark.wed:
                        currentChargeSetting.Interval.Days.Wednesday = true;
                        break;
                    case EDaysMark.thu:
                        currentChargeSetting.Interval.Days.Thursday = true;
                        break;
                    case EDaysMark.fri:
                        currentChargeSetting.Interval.Days.Friday = true;
                        break;
                    case EDaysMark.sat:
                        currentChargeSetting.Interval.Days.Saturday = true;
                        break;
                    case EDaysMark.sun:
                        currentChargeSetting.Interval.Days.Sunday = true;
                        break;
                    default:
                        break;
                }
            }
            //更新充电时间段
            currentChargeSetting.Interval.StartTime = Convert.ToDateTime(StartTime, CultureInfo.InvariantCulture);
            currentChargeSetting.Interval.EndTime = Convert.ToDateTime(EndTime, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 从接口数据刷新到UI界面
        /// </summary>
        /// <param name="setting"></param>
        private void RefreshUI(ChargeSetting setting)
        {
            // A null setting or interval leaves the bound values as they were.
            if (setting == null) { return; }
            if (setting.Interval == null) { return; }

            // Reads the cached field rather than the argument; both callers assign the argument to
            // that field first.
            IsUseSecdChargeRate = currentChargeSetting.Enable;
            SecdChargeRate = currentChargeSetting.Rate;
            Repeat = currentChargeSetting.Interval.Repeat;

            // Rebuilt from the day flags using daysLang keys, so each entry has the same key as
            // its DaysOfWeek entry.
            DaysSelectedItems.Clear();
            if (currentChargeSetting.Interval.Days.Monday)
            { DaysSelectedItems.Add(daysLang[0], EDaysMark.mon); }
            if (currentChargeSetting.Interval.Days.Tuesday)
            { DaysSelectedItems.Add(daysLang[1], EDaysMark.tue); }
            if (currentChargeSetting.Interval.Days.Wednesday)
            { DaysSelectedItems.Add(daysLang[2], EDaysMark.wed); }
            if (currentChargeSetting.Interval.Days.Thursday)
            { DaysSelectedItems.Add(daysLang[3], EDaysMark.thu); }
            if (currentChargeSetting.Interval.Days.Friday)
            { DaysSelectedItems.Add(daysLang[4], EDaysMark.fri); }
            if (currentChargeSetting.Interval.Days.Saturday)
            { DaysSelectedItems.Add(daysLang[5], EDaysMark.sat); }
            if (currentChargeSetting.Interval.Days.Sunday)
            { DaysSelectedItems.Add(daysLang[6], EDaysMark.sun); }

            // Example: a stored 19:30 becomes "07:30 PM", one of the DateTimeList entries.
            StartTime = currentChargeSetting.Interval.StartTime.ToString(TimeFormat, CultureInfo.InvariantCulture);
            EndTime = currentChargeSetting.Interval.EndTime.ToString(TimeFormat, CultureInfo.InvariantCulture);
        }



        /// <summary>
        /// First launch: the given settings (or the built-in defaults) become the key and OSD rows
        /// and the key states are sent to the device.
        /// </summary>
        private void LoadDefaults(MobileKeyboardCustomSettings settings)
        {
            // Saved settings win; otherwise the built-in constants are passed in Fn, Win,
            // touchpad, OSD order.
            SystemSettings = SystemSettingsLoader.LoadDefaults(_client, _events,
                settings ?? new MobileKeyboardCustomSettings(FN_KEY_DEFAULT, WIN_KEY_DEFAULT, TOUCHPAD_KEY_DEFAULT, OSD_DEFAULT),
                NUM_PAD_DEFAULT);
        }

        private void LoadSettingsFromClient()
        {
            SystemSettings = SystemSettingsLoader.LoadSettingsFromClient(_client, _events);
        }

        private string Language(string key)
        {
            // Gives null when the key is missing or the resource is not a string.
            return System.Windows.Application.Current.Resources[key] as string;
        }
        #endregion

        #region EventHandlers
        private void OnNavigateToProfiles()
        {
        }

        private void OnNavigateToHome()
        {
        }

        #endregion



        #region Interface Implementations

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true lets Prism reuse this instance for navigation to the view, so the
            // constructor runs only once.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // On leaving, the values are read again from the service, so edits never sent by a
            // command are replaced by the stored ones.
            if (_client != null)
            {
                DefaultChargeRate = _client.GetDefaultChargeRate();
                currentChargeSetting = _client.GetSecondaryChargeRate();
                RefreshUI(currentChargeSetting);
            }
        }
        #endregion



        /// <summary>
        /// Values run 0 to 6, from Monday to Sunday, matching the order of daysLang. They are
        /// stored boxed as the dictionary values.
        /// </summary>
        public enum EDaysMark
        {
            mon, tue, wed, thu, fri, sat, sun
        }


    }
}
