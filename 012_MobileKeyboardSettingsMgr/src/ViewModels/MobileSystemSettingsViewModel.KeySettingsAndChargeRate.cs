/*
 * Drives the system settings card: it builds the key and on-screen display rows and the secondary
 * battery charge-rate fields, and exchanges them with the service client. On first launch, rows
 * come from stored custom settings or built-in defaults, and the charge rates are sent to the
 * client. Otherwise both are read from the client. LoadCustomFeatures then keeps only rows whose
 * feature is listed in the static Features. InitCommand re-sends the OSD state and creates the
 * command that writes the edited charge rate. Key-state events are applied to the matching row on
 * the UI dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using CustomizationMgr.ViewModels;
using Infrastructure.Converters;
using Infrastructure.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using MobileKeyboardSettingsMgr.Models;
using Infrastructure.Models.FeatureMgr;
using Feature = Infrastructure.Models.FeatureMgr.Feature;
using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;
using VelnoNo.NorrevanService;
using VelnoNo.Interfaces;
using VelnoNo.Events;

namespace MobileKeyboardSettingsMgr.ViewModels
{
    partial class MobileSystemSettingsViewModel : NavBaseSummaryViewModel, INavigationAware
    {
        /// <summary>
        /// Same string as KeyboardSettingsConstants.DETAIL_CARD_NAME; it is passed to the base
        /// class as the detail card name.
        /// </summary>
        private const string DETAIL_CARD_NAME = "MobileSystemSettingsDetailView";

        private readonly ICustomResourceManager _resourceManager;
        private VelnoNo.NorrevanService.INorrevanService _client;

        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;
        /// <summary>
        /// Read once, when the type is first initialized, from the application resources. It is
        /// null if the key is missing or its value is not a string.
        /// </summary>
        private static readonly string CARD_TITLE_STRING = Application.Current.Resources["SystemSettingsCardTitleString"] as string;
        private const IconType CARD_ICON_TYPE = IconType.BatteryChargeLimit;
        /// <summary>
        /// The constructor sets this to false at once and back to true only if loading throws.
        /// </summary>
        private bool _errorMessage = true;

        /// <summary>
        /// Built-in key and OSD defaults that LoadDefaults uses when no stored keyboard settings
        /// exist. NUM_PAD_DEFAULT goes to the loader on its own.
        /// </summary>
        private const bool NUM_PAD_DEFAULT = false;
        private const bool WIN_KEY_DEFAULT = true;
        private const bool TOUCHPAD_KEY_DEFAULT = false;
        private const bool FN_KEY_DEFAULT = false;
        private const bool OSD_DEFAULT = true;

        public bool ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value); }
        }

        List<ISystemSetting> _systemSettings = new List<ISystemSetting>();
        public string BatteryChargeLimitRegion => "BatteryChargeLimitRegion";
        public List<ISystemSetting> SystemSettings
        {
            get { return _systemSettings; }
            set { SetProperty(ref _systemSettings, value); }
        }

        /// <summary>
        /// Must be set before the constructor runs. If it is null, the foreach in
        /// LoadCustomFeatures throws inside the try, and the card goes into the error state.
        /// </summary>
        public static List<Feature> Features { get; set; }

        /// <summary>
        /// Set to false by LoadCustomFeatures when no KeyPerfSwitch feature is listed.
        /// </summary>
        private bool _isShowBottomArea = true;
        public bool IsShowBottomArea
        {
            get { return _isShowBottomArea; }
            set { SetProperty(ref _isShowBottomArea, value); }
        }

        /// <summary>
        /// This value and the rate of 70 below show until loading overwrites them. RefreshUI leaves
        /// both unchanged if the client returns no setting, or a setting without an interval.
        /// </summary>
        private bool _isUseSecdChargeRate = true;
        public bool IsUseSecdChargeRate
        {
            get { return _isUseSecdChargeRate; }
            set { SetProperty(ref _isUseSecdChargeRate, value); }
        }

        private int _secdChargeRate = 70;
        public int SecdChargeRate
        {
            get { return _secdChargeRate; }
            set { SetProperty(ref _secdChargeRate, value); }
        }

        /// <summary>
        /// A 12-hour time with AM/PM, such as "11:45 PM". With the invariant culture it parses
        /// stored times and formats StartTime and EndTime, so "11:45 PM" becomes 23:45 on the
        /// current date.
        /// </summary>
        readonly string TimeFormat = "hh:mm tt";
        private string _startTime;

        public string StartTime
        {
            get { return _startTime; }
            set { SetProperty(ref _startTime, value); }
        }

        private string _endTime;

        public string EndTime
        {
            get { return _endTime; }
            set { SetProperty(ref _endTime, value); }
        }

        private ObservableCollection<int> _chargeRateList;

        public ObservableCollection<int> ChargeRateList
        {
            get { return _chargeRateList; }
            set { SetProperty(ref _chargeRateList, value); }
        }

        private ObservableCollection<string> _dateTimeList;

        public ObservableCollection<string> DateTimeList
        {
            get { return _dateTimeList; }
            set { SetProperty(ref _dateTimeList, value); }
        }

        /// <summary>
        /// One instance, edited in place, shared by loading, RefreshChargeSetting and the command,
        /// and sent to the client each time.
        /// </summary>
        private ChargeSetting currentChargeSetting;

        /// <summary>
        /// The dispatcher of the thread that runs the constructor; KeyStateNotification invokes row
        /// updates on it.
        /// </summary>
        Dispatcher UiDispatcher;

        /// <summary>
        /// Order matters: the client is fetched first, the rows are built before LoadCustomFeatures
        /// filters them, and the subscription and InitCommand run even when loading has failed.
        /// </summary>
        private MobileSystemSettingsViewModel(ICustomResourceManager customResourceManager,
            IEventAggregator events,
            IRegionManager regionMgr,
            ILoggerFacade logger,
            ICustomResourceManager resourceManager,
            INorrevanClient client)
            : base(regionMgr, resourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            ErrorMessage = false;
            _events = events;
            _logger = logger;
            _resourceManager = resourceManager;

            UiDispatcher = Dispatcher.CurrentDispatcher;

            try
            {
                _client = client.Client;
                // A missing client is raised as an exception, so the catch below logs it, sets
                // ErrorMessage and disables the detail view.
                if (_client == null)
                {
                    throw new ArgumentNullException("Unable to connect to SDK");
                }

                if (resourceManager.IsFirstLaunch())
                {
                    // Stored settings are matched by exact runtime type, so a subclass of
                    // MobileKeyboardCustomSettings would not be found.
                    var mobileKeyboardSettings = resourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(MobileKeyboardCustomSettings))) as MobileKeyboardCustomSettings;
                    if (mobileKeyboardSettings != null)
                    {
                        LoadDefaults(mobileKeyboardSettings);
                    }
                    else
                    {
                        LoadDefaults(null);
                    }
                    // Runs after the rows are built; it sends both the normal and the secondary
                    // charge rate to the client.
                    LoadChargeRateCustomSettings(resourceManager);
                }
                else
                {
                    LoadSettingsFromClient();
                    // Stores the client's secondary setting, then copies Enable and Rate to the
                    // bound fields. StartTime and EndTime are not filled on this path.
                    RefreshUI(currentChargeSetting = _client.GetSecondaryChargeRate());
                }
                // Narrows the rows built above to the features in Features, in that list's order.
                LoadCustomFeatures(Features);
            }
            catch (Exception ex)
            {

                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), category: Category.Exception, priority: Priority.High);
                ErrorMessage = true;

                // Disable settings if user does not have sdk dependencies
                OpenDetailView = null;
            }

            // Subscribed outside the try, so events are still received after a failed load. Events
            // with no matching row are ignored.
            _events.GetEvent<KeyStateNotificationEvent>().Subscribe(KeyStateNotification);
            InitCommand();
        }

        private void InitCommand()
        {
            // Finds the OSD row by its type name. It is null when no OSD row is in the list.
            var osd = (OsdStateModel)SystemSettings.FirstOrDefault(n => n.GetType().Name.ToString() == "OsdStateModel");
            if (osd != null)
            {
                osd.Value = osd.Value;                                // Trigger to setting current sdk status
            }
            // Copies the bound fields into currentChargeSetting before sending, so the client
            // receives the values currently shown in the UI.
            SetSecChargeRateCommand = new DelegateCommand(() =>
            {
                RefreshChargeSetting();
                _client.SetSecondaryChargeRate(currentChargeSetting);
            });
        }
        public DelegateCommand SetSecChargeRateCommand { get; set; }

        /// <summary>
        /// Compares the exact runtime type and returns the first row with the given key type, or
        /// null.
        /// </summary>
        KeyStateModel FindKeyStateModel(KeyType Type)
        {
            foreach (var ss in SystemSettings)
            {
                if (ss.GetType().Equals(typeof(KeyStateModel)) && ((KeyStateModel)ss).Type == Type)
                {
                    return (KeyStateModel)ss;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs on whichever thread publishes the event. The update is invoked synchronously on the
        /// UI dispatcher, so the bound property changes there. The raw device state is passed, and
        /// the row applies its own invert flag.
        /// </summary>
        void KeyStateNotification(KeyState Key)
        {
            var model = FindKeyStateModel(Key.Type);
            if (model != null)
            {
                UiDispatcher.Invoke(async () =>
                {
                    model.UpdateValue(Key.State);
                });
            }
        }

        /// <summary>
        /// Uses the stored charge-rate settings or the defaults. It sends the normal rate, fills
        /// currentChargeSetting and sends it as the secondary rate, then copies it to the bound
        /// fields. It always returns true. A time string not in TimeFormat throws FormatException
        /// from ParseExact.
        /// </summary>
        private bool LoadChargeRateCustomSettings(ICustomResourceManager customResourceManager)
        {
            BatteryChargeRateCustomSettings settings;
            Models.BatteryChargeRateCustomSettings chargeRateSettings = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(Models.BatteryChargeRateCustomSettings))) as Models.BatteryChargeRateCustomSettings;
            if (chargeRateSettings != null)
            {
                settings = chargeRateSettings;
            }
            else
            {
                settings = Models.BatteryChargeRateCustomSettings.GetDefaultSettings();
            }

            // The normal rate is sent before the secondary setting below.
            _client.SetDefaultChargeRate(settings.NormalRate);

            // Missing parts are created, so on first launch a new setting is built; an existing
            // one is updated in place.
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

            currentChargeSetting.Enable = settings.CustomRateEnable;
            currentChargeSetting.Rate = settings.CustomRate;
            // With the defaults, "12:00 AM" parses to midnight and "11:45 PM" to 23:45, both on
            // the current date.
            currentChargeSetting.Interval.StartTime = DateTime.ParseExact(settings.CustomRateFrom, TimeFormat, CultureInfo.InvariantCulture);
            currentChargeSetting.Interval.EndTime = DateTime.ParseExact(settings.CustomRateTo, TimeFormat, CultureInfo.InvariantCulture);
            currentChargeSetting.Interval.Repeat = settings.CustomRateRepeat;

            // Days are only ever set to true here, never cleared. Names other than these exact
            // three-letter forms, including other casing, are skipped. The defaults give Monday
            // and Sunday.
            foreach (string day in settings.CustomRateOn)
            {
                switch (day)
                {
                    case "Mon":
                        currentChargeSetting.Interval.Days.Monday = true;
                        break;
                    case "Tue":
                        currentChargeSetting.Interval.Days.Tuesday = true;
                        break;
                    case "Wed":
                        currentChargeSetting.Interval.Days.Wednesday = true;
                        break;
                    case "Thu":
                        currentChargeSetting.Interval.Days.Thursday = true;
                        break;
                    case "Fri":
                        currentChargeSetting.Interval.Days.Friday = true;
                        break;
                    case "Sat":
                        currentChargeSetting.Interval.Days.Saturday = true;
                        break;
                    case "Sun":
                        currentChargeSetting.Interval.Days.Sunday = true;
                        break;
                }
            }

            // Sent only after the day flags are set, so the client receives the full interval.
            _client.SetSecondaryChargeRate(currentChargeSetting);

            // Times are written back in TimeFormat, so the defaults show as "12:00 AM" and "11:45
            // PM".
            IsUseSecdChargeRate = currentChargeSetting.Enable;
            SecdChargeRate = currentChargeSetting.Rate;
            StartTime = currentChargeSetting.Interval.StartTime.ToString(TimeFormat, CultureInfo.InvariantCulture);
            EndTime = currentChargeSetting.Interval.EndTime.ToString(TimeFormat, CultureInfo.InvariantCulture);

            return true;
        }

        /// <summary>
        /// Builds a new row list in the order of features, taking each matching row from the
        /// current SystemSettings. A feature with no row, FnKey and unknown types add nothing. A
        /// duplicated feature adds the same row twice.
        /// </summary>
        private void LoadCustomFeatures(List<Feature> features)
        {
            bool isDeskboardSupport = false;
            List<ISystemSetting> settings = new List<ISystemSetting>();
            foreach (Feature feature in features)
            {
                ISystemSetting s = null;
                switch (feature.Type)
                {
                    case FeatureType.NumLockKey:
                        s = FindSetting(FeatureType.NumLockKey);
                        break;
                    case FeatureType.WindowsKey:
                        s = FindSetting(FeatureType.WindowsKey);
                        break;
                    case FeatureType.TouchpadKey:
                        s = FindSetting(FeatureType.TouchpadKey);
                        break;
                    case FeatureType.OSD:
                        s = FindSetting(FeatureType.OSD);
                        break;
                    // Adds no row, but keeps the detail view and the bottom area visible.
                    case FeatureType.KeyPerfSwitch:
                        isDeskboardSupport = true;
                        break;
                    case FeatureType.FnKey:
                        break;
                    default:
                        break;
                }
                if (s != null)
                {
                    settings.Add(s);
                }
            }
            // Without a KeyPerfSwitch feature, the detail view is disabled and the bottom area
            // hidden.
            if (!isDeskboardSupport)
            {
                OpenDetailView = null;
                IsShowBottomArea = false;
            }
            // The whole list is replaced rather than edited, so SetProperty raises the change
            // notification.
            SystemSettings = settings;
        }

        /// <summary>
        /// Returns the first row for the feature type. WindowsKey maps to the WinKey row,
        /// TouchpadKey to the DisableTouchPadToggle row, and OSD to the OSD row. NumPad key rows
        /// are never returned, and a miss returns null.
        /// </summary>
        private ISystemSetting FindSetting(FeatureType type)
        {
            foreach (ISystemSetting setting in SystemSettings)
            {
                if (setting is KeyStateModel)
                {
                    switch ((setting as KeyStateModel).Type)
                    {
                        // A NumLockKey feature is matched to the FnKey key model.
                        case KeyType.FnKey:
                            if (type == FeatureType.NumLockKey)
                            {
                                return setting;
                            }
                            break;
                        case KeyType.WinKey:
                            if (type == FeatureType.WindowsKey)
                            {
                                return setting;
                            }
                            break;
                        case KeyType.DisableTouchPadToggle:
                            if (type == FeatureType.TouchpadKey)
                            {
                                return setting;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (setting is OsdStateModel)
                {
                    if (type == FeatureType.OSD)
                    {
                        return setting;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fills currentChargeSetting from the bound fields before the command sends it, creating
        /// missing parts first.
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

            currentChargeSetting.Enable = IsUseSecdChargeRate;
            currentChargeSetting.Rate = SecdChargeRate;
            // The invariant culture is used, as when loading, so the AM/PM strings parse under any
            // culture. The Days flags are kept as they were.
            currentChargeSetting.Interval.StartTime = Convert.ToDateTime(StartTime, CultureInfo.InvariantCulture);
            // A null string converts to DateTime.MinValue, and an unparsable string throws
            // FormatException; StartTime above behaves the same way.
            currentChargeSetting.Interval.EndTime = Convert.ToDateTime(EndTime, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Checks only the passed setting for null or a missing interval, then copies Enable and
        /// Rate from currentChargeSetting. The constructor passes that same object, having just
        /// assigned it.
        /// </summary>
        private void RefreshUI(ChargeSetting setting)
        {
            if (setting == null)
            {
                return;
            }
            if (setting.Interval == null)
            {
                return;
            }
            IsUseSecdChargeRate = currentChargeSetting.Enable;
            SecdChargeRate = currentChargeSetting.Rate;
        }

        /// <summary>
        /// First launch: the given settings (or the built-in defaults) become the key and OSD rows
        /// and the key states are sent to the device.
        /// </summary>
        private void LoadDefaults(MobileKeyboardCustomSettings settings)
        {
            // The num-pad default is passed on its own, because MobileKeyboardCustomSettings has
            // no num-pad flag.
            SystemSettings = SystemSettingsLoader.LoadDefaults(_client, _events,
                settings ?? new MobileKeyboardCustomSettings(FN_KEY_DEFAULT, WIN_KEY_DEFAULT, TOUCHPAD_KEY_DEFAULT, OSD_DEFAULT),
                NUM_PAD_DEFAULT);
        }

        private void LoadSettingsFromClient()
        {
            // Each row's state is read from the client instead of from stored settings.
            SystemSettings = SystemSettingsLoader.LoadSettingsFromClient(_client, _events);
        }

        private string Language(string key)
        {
            // Returns null when the key is missing or its value is not a string.
            return Application.Current.Resources[key] as string;
        }

        private void OnNavigateToProfiles()
        {
        }

        private void OnNavigateToHome()
        {
        }

        #region INavigationAware

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true makes the Prism region manager reuse this instance for every
            // navigation to its view.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }
        #endregion
    }
}
