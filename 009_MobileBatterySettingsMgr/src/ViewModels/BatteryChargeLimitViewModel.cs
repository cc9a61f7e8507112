/*
 * Drives the charge limit view: it exposes the three battery modes, the displayed limit and the
 * live battery percent, and forwards user changes to the service client. Construction queues an
 * initialization on the UI dispatcher. It reads the limit and the mode from customization, the
 * saved JSON files and the service, then selects the matching mode. Mode changes go through
 * SetBatteryMode, and limit changes go through SendToSdk, which also saves the limit. Battery
 * events update the percent and, while charging, may cap the custom limit.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Converters;
using Infrastructure.Events;
using MobileBatterySettingsMgr.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Threading;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace MobileBatterySettingsMgr.ViewModels
{
    /// <summary>
    ///  A View Model class for managing the mobile application battery charging limit
    /// </summary>
    public class BatteryChargeLimitViewModel : BindableBase
    {
        private INorrevanService _client;
        private ICustomResourceManager resourceManager;
        private BatteryHealthMode _selectedBatteryModeItem;
        private List<BatteryHealthMode> _modes;
        /// <summary>
        /// Starts true until SetBatteryMode or the charging handler sets it.
        /// </summary>
        private bool _batteryModeCustomActive = true;
        private const int BATTERY_CHARGE_LIMIT_MIN = 50;
        private const int BATTERY_CHARGE_LIMIT_MAX = 100;
        private const int BATTERY_CHARGE_LIMIT_INTERVAL = 10;
        public const int BATTERY_CHARGE_MAX_HEIGHT = 330;
        public const int BATTERY_SLIDER_ARM_HEIGHT = 100;
        private const int BATTERY_CHARGE_LIMIT_BEST = 65;
        private const string PERCENT_SYMBOL_KEY = "PercentSymbol";
        private const string SET_SYMBOL_KEY = "BatteryHealth_Setting";
        /// <summary>
        /// The sentinel for a percent not yet received; the percent and limit strings return an
        /// empty string while their field holds it.
        /// </summary>
        private const int INVALID_BATTERY_PERCENT = -1;

        private int _batteryChargeLimit;
        private int _batteryPercent = INVALID_BATTERY_PERCENT;
        /// <summary>
        /// The limit that Custom mode restores. It is filled from customization or value.json at
        /// startup, saved from BatteryChargeLimit when leaving Custom, and set to 90 by the
        /// charging handler.
        /// </summary>
        private int _lastCustomValue;
        private string _localizedPercentString;
        private string _localizedSettingString;

        private int _customizeChargeLimitPresetting;
        private int _customDefaultBatteryChargeLimit;
        /// <summary>
        /// The mode name from the customization setting, which getBatteryMode_index maps into
        /// _customDefaultBatteryMode.
        /// </summary>
        private string _defaultMode;
        private BatteryMode _customDefaultBatteryMode;

        private DelegateCommand _increaseLimit;
        private DelegateCommand _decreaseLimit;
        private DelegateCommand _setBatteryChargingLevel;

        /// <summary>
        /// Holds the dispatcher of the thread that ran the constructor. Initialization and the
        /// event handlers marshal through it before they touch bound properties.
        /// </summary>
        private Dispatcher UiDispatcher;

        /// <summary>
        /// Holds the selected mode object; InitBatterySettings and
        /// OnNotifyBatteryState replace it directly.
        /// </summary>
        public BatteryHealthMode SelectedBatteryModeItem

        {
            get { return _selectedBatteryModeItem; }
            set
            {
                SetProperty(ref _selectedBatteryModeItem, value);
                // SetProperty raises the notification only on a change, so this extra call raises
                // it even when the same item is assigned again.
                RaisePropertyChanged(nameof(SelectedBatteryModeItem));
            }
        }

        public List<BatteryHealthMode> Modes
        {
            get { return _modes; }
            set
            {
                SetProperty(ref _modes, value);

            }
        }

        public bool BatteryModeCustomActive
        {
            get { return _batteryModeCustomActive; }
            private set
            {
                SetProperty(ref _batteryModeCustomActive, value);
            }
        }

        public int BatteryChargeLimitMin { get { return BATTERY_CHARGE_LIMIT_MIN; } }
        public int BatteryChargeLimitMax { get { return BATTERY_CHARGE_LIMIT_MAX; } }
        public int BatteryChargeLimitInterval { get { return BATTERY_CHARGE_LIMIT_INTERVAL; } }
        public int BatteryChargeMaxHeight { get { return BATTERY_CHARGE_MAX_HEIGHT; } }

        public int BatteryChargeHalfMaxHeight { get { return BATTERY_CHARGE_MAX_HEIGHT / 2; } }
        public int BatterySliderArmHeight { get { return BATTERY_SLIDER_ARM_HEIGHT; } }
        /// <summary>
        /// Integer arithmetic: 100 / 2 - 18 = 32, then converted to double.
        /// </summary>
        public double BatterySliderArmOffset { get { return BATTERY_SLIDER_ARM_HEIGHT / 2 - 18; } }

        public int BatteryChargeLimitBest { get { return BATTERY_CHARGE_LIMIT_BEST; } }
        public int BatteryPercent
        {
            get { return _batteryPercent; }
            set
            {
                SetProperty(ref _batteryPercent, value);
            }
        }

        public string BatterySettingString { get { return _localizedSettingString; } }

        public string BatteryPercentString
        {
            get
            {
                if (_batteryPercent != INVALID_BATTERY_PERCENT)
                {
                    return _batteryPercent.ToString() + _localizedPercentString;
                }

                return "";
            }
        }

        public string BatteryChargeLimitString
        {
            get
            {
                if (_batteryChargeLimit != INVALID_BATTERY_PERCENT)
                {
                    return _batteryChargeLimit.ToString() + _localizedPercentString;
                }

                return "";
            }
        }

        public int BatteryChargeLimit
        {
            get
            {
                return _batteryChargeLimit;
            }
            set
            {
                // Out-of-range values are dropped, not clamped. From 100, an increase computes
                // 101, which is ignored, and the limit stays at 100.
                if (BatteryChargeLimit != value)
                {
                    // Clamp the range just in case the converter allows invalid values.
                    if (value >= BATTERY_CHARGE_LIMIT_MIN && value <= BATTERY_CHARGE_LIMIT_MAX)
                    {
                        SetProperty(ref _batteryChargeLimit, value);
                        RaisePropertyChanged(nameof(BatteryChargeLimitString));
                    }
                }
            }
        }

        public DelegateCommand IncreaseLimit
        {
            get { return _increaseLimit; }
            set { SetProperty(ref _increaseLimit, value); }
        }

        public DelegateCommand DecreaseLimit
        {
            get { return _decreaseLimit; }
            set { SetProperty(ref _decreaseLimit, value); }
        }

        public DelegateCommand SetBatteryChargingLevel
        {
            get { return _setBatteryChargingLevel; }
            set { SetProperty(ref _setBatteryChargingLevel, value); }
        }

        public DelegateCommand SetBatteryHealthMode { get; set; }

        /// <summary>
        /// Initialization is queued to the dispatcher, so it may finish after the constructor has
        /// registered the commands and subscriptions.
        /// </summary>
        public BatteryChargeLimitViewModel(ICustomResourceManager customResourceManager,
            ILoggerFacade logger, INorrevanClient client, IEventAggregator events)
        {
            //Create Folder to store battery infos
            BatteryHealthOptimizerPreSetting.CreateFolder();
            UiDispatcher = Dispatcher.CurrentDispatcher;

            InitBatterySettings(client, customResourceManager);
            IncreaseLimit = new DelegateCommand(IncreaseBatteryLimit);
            DecreaseLimit = new DelegateCommand(DecreaseBatteryLimit);
            SetBatteryChargingLevel = new DelegateCommand(SendToSdk);
            SetBatteryHealthMode = new DelegateCommand(SetBatteryHealthModeToSdk);

            // Prism's default subscription runs handlers on the publisher's thread, so each
            // handler dispatches to the UI thread itself.
            events.GetEvent<BatteryStatusEvent>().Subscribe(UpdateBattery);
            events.GetEvent<BatteryStateEvent>().Subscribe(OnNotifyBatteryState);

            events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
            events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles);
        }

        private void InitBatterySettings(INorrevanClient client, ICustomResourceManager customResourceManager)
        {
            // The async lambda becomes an async void delegate. Invoke therefore returns at the
            // first await, and the rest of the work continues on the dispatcher.
            Task.Run(() =>
            {
                UiDispatcher.Invoke(async () =>
                {
                    try
                    {
                        _client = client.Client;
                        resourceManager = customResourceManager;
                        // The modes are built before the client check so the list exists even
                        // without a service. BestBattery starts with Value true only when the
                        // client is null.
                        Modes = new List<BatteryHealthMode>()
                        {
                            new BatteryHealthMode(BatteryMode.AcMode, false, SetBatteryMode),
                            new BatteryHealthMode(BatteryMode.Custom, false, SetBatteryMode),
                            new BatteryHealthMode(BatteryMode.BestBattery, _client == null, SetBatteryMode)
                        };

                        if (_client == null)
                        {
                            // This jumps to the empty catch, so without a client no limit or mode
                            // is read and the localized strings stay unset.
                            throw new ArgumentNullException("Unable to connect to SDK");
                        }

                        // On a first launch with a customization limit of 80, LoadCustomSettings
                        // returns true and pushes 80 and the default mode to the service. Both the
                        // limit and _lastCustomValue then become 80. Otherwise both take the
                        // service's current level.
                        int defaultBatteryValue = _client.GetBatteryChargingLevel();

                        /* Charge Limit percentage set by customer. If customer didn't set same, 
                         * by default it will get percentage from UI customization. */

                        BatteryChargeLimit = _lastCustomValue = LoadCustomSettings(customResourceManager)
                                           ? _customDefaultBatteryChargeLimit
                                           : defaultBatteryValue;

                        //Charge Limit percentage set by Json file.
                        _customizeChargeLimitPresetting = await BatteryHealthOptimizerPreSetting.LoadValuefromjson();
                        // On a first launch, LoadCustomSettings runs again and resends the limit
                        // and the mode. Otherwise _lastCustomValue now comes from value.json,
                        // while BatteryChargeLimit keeps the level chosen above.
                        _lastCustomValue = LoadCustomSettings(customResourceManager) ? _customDefaultBatteryChargeLimit : _customizeChargeLimitPresetting;

                        //Battery Mode set by Sdk function
                        BatteryMode sdkServiceBatteryMode = _client.GetBatteryMode();
                        //Battery Mode set by Json file.
                        sdkServiceBatteryMode = await BatteryHealthOptimizerPreSetting.Loadindexfromjson(_client.GetBatteryMode());

                        //Set Charge Value by using index - battery mode
                        SendChargeLimitSetbyJson_for_Customize(_lastCustomValue);

                        //Index set by user for battery mode condition
                        foreach (BatteryHealthMode mode in Modes)
                        {
                            // The mode from index.json takes precedence, and the service mode is
                            // written only as the default when that file is missing. The custom
                            // limit has already been sent to the service before this match.
                            if (sdkServiceBatteryMode == mode.Type)
                            {
                                SelectedBatteryModeItem = mode;
                            }
                        }

                        // If no mode matched, SelectedBatteryModeItem is still null and this
                        // throws into the catch, leaving the limit as set earlier.
                        SetBatteryChargeLimit(SelectedBatteryModeItem.Type);

                        // These load last, so both strings have no percent suffix until
                        // initialization reaches here.
                        _localizedSettingString = ResourceDictionaryConverter.GetString(SET_SYMBOL_KEY);
                        _localizedPercentString = ResourceDictionaryConverter.GetString(PERCENT_SYMBOL_KEY);
                    }
                    catch (Exception)
                    {
                    }

                    // This is outside the try, so the limit text refreshes whether or not
                    // initialization succeeded.
                    RaisePropertyChanged(nameof(BatteryChargeLimitString));
                });
            });
        }

        /// <summary>
        /// Persists the mode to the index file only after the service call succeeds; nothing is
        /// sent or saved without a client.
        /// </summary>
        private void SetBatteryHealthModeToSdk()
        {
            if (SelectedBatteryModeItem != null && _client != null)
            {
                SetBatteryMode(SelectedBatteryModeItem.Type);
                SaveCurrentIndex(SelectedBatteryModeItem.Type);
            }
        }

        /// <summary>
        /// Called by each BatteryHealthMode when its Value becomes true, and by
        /// SetBatteryHealthModeToSdk. Without a client it does nothing.
        /// </summary>
        private void SetBatteryMode(BatteryMode mode)
        {
            if (_client == null)
            {
                return;
            }

            BatteryModeCustomActive = (mode == BatteryMode.Custom);

            // If the state is changing to other from Custom
            if (mode != BatteryMode.Custom &&
                _client.GetBatteryMode() == BatteryMode.Custom)
            {
                // The service's mode is read before the call below changes it, so leaving Custom
                // keeps the user's limit, for example 75. SetBatteryChargeLimit restores that
                // limit when Custom is chosen again.
                _lastCustomValue = BatteryChargeLimit;
            }

            // Only the displayed limit changes here; the service receives the mode but no charge
            // level.
            SetBatteryChargeLimit(mode);
            _client.SetBatteryMode(mode);
        }

        /// <summary>
        /// Maps a mode to the displayed limit: AcMode gives 100, BestBattery gives 65 and Custom
        /// gives the last custom value. A last custom value outside 50–100 is rejected by the
        /// setter and leaves the limit unchanged.
        /// </summary>
        private void SetBatteryChargeLimit(BatteryMode mode)
        {
            switch (mode)
            {
                case BatteryMode.AcMode:
                    BatteryChargeLimit = BatteryChargeLimitMax;
                    break;

                case BatteryMode.BestBattery:
                    BatteryChargeLimit = BatteryChargeLimitBest;
                    break;

                case BatteryMode.Custom:
                    BatteryChargeLimit = _lastCustomValue;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only Charging has an effect. It switches AcMode to Custom at 90, or lowers a Custom
        /// limit above 90 to 90. Neither the service nor the JSON files are updated here. A null
        /// selection throws into the empty catch.
        /// </summary>
        private void OnNotifyBatteryState(BatteryState state)
        {
            Task.Run(() =>
            {
                UiDispatcher.Invoke(() =>
                {
                    try
                    {
                        // If Power is Plugged ...
                        if (state == BatteryState.Charging)
                        {
                            switch (SelectedBatteryModeItem.Type)
                            {
                                case BatteryMode.AcMode:

                                    // switch to Custom charging mode.
                                    SelectedBatteryModeItem = Modes.Find(x => x.Type == BatteryMode.Custom);

                                    // Set custom charging level to 90%
                                    _lastCustomValue = 90;
                                    // Assigning SelectedBatteryModeItem directly does not set the
                                    // mode's Value, so SetBatteryMode does not run.
                                    SetBatteryChargeLimit(SelectedBatteryModeItem.Type);

                                    // Enable adjustment triangle
                                    BatteryModeCustomActive = true;
                                    break;

                                case BatteryMode.Custom:
                                    // For example, a custom limit of 95 drops to 90, while 85 is
                                    // left as it is.
                                    if (BatteryChargeLimit > 90)
                                    {
                                        _lastCustomValue = 90;
                                        SetBatteryChargeLimit(SelectedBatteryModeItem.Type);
                                    }

                                    break;

                                default:
                                    break;
                            }

                        }
                    }
                    catch (Exception)
                    {
                    }
                });
            });
        }

        /// <summary>
        /// At the 100 bound, and at 50 when decreasing, the setter drops the new value, but
        /// SendToSdk still resends and saves the unchanged limit.
        /// </summary>
        private void IncreaseBatteryLimit()
        {
            BatteryChargeLimit += 1;
            SendToSdk();
        }

        private void DecreaseBatteryLimit()
        {
            BatteryChargeLimit -= 1;
            SendToSdk();
        }

        /// <summary>
        /// Sends the displayed limit without awaiting and writes it to value.json, from which
        /// initialization reads the custom limit at the next start.
        /// </summary>
        private void SendToSdk()
        {
            if (_client == null)
            {
                return;
            }

            //Send To Sdk with User Customized value
            _client.SetBatteryChargingLevelAsync(_batteryChargeLimit);

            //Serialize with Json file
            SaveCurrentValue(_batteryChargeLimit);
        }

        /// <summary>
        /// Unlike SendToSdk, this neither checks the client nor saves the value. Its only caller is
        /// initialization, after the client check.
        /// </summary>
        private void SendChargeLimitSetbyJson_for_Customize(int level)
        {
            //Send To Sdk with json value
            _client.SetBatteryChargingLevelAsync(level);
        }

        /// <summary>
        /// Loads the Mobile Battery Setting Customization Json from CustomizationMgr.
        /// </summary>
        /// <returns> True if get Json file(Customization)</returns>
        private bool LoadCustomSettings(ICustomResourceManager customResourceManager)
        {
            // Customization is read only on first launch. The setting is matched by its exact
            // runtime type, and a match also pushes its limit and mode to the service.
            if (customResourceManager.IsFirstLaunch())
            {
                if (customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(BatteryHealthOptimizerCustomSetting)))
                        is BatteryHealthOptimizerCustomSetting setting)
                {
                    _customDefaultBatteryChargeLimit = setting.DefaultCustomLimit;
                    _client.SetBatteryChargingLevel(_customDefaultBatteryChargeLimit);

                    _defaultMode = setting.DefaultMode;
                    getBatteryMode_index();
                    _client.SetBatteryMode(_customDefaultBatteryMode);

                    return true;
                }
            }

            return false;
        }

        private void UpdateBattery(int batteryPercent)
        {
            Task.Run(() =>
            {
                UiDispatcher.Invoke(() =>
                {
                    BatteryPercent = batteryPercent;
                    RaisePropertyChanged(nameof(BatteryPercentString));
                });
            });
        }

        /// <summary>
        /// Handles the OnNavigateToProfiles event
        /// </summary>
        private void OnNavigateToProfiles() { }

        /// <summary>
        /// Handles the OnNavigateToHome event
        /// </summary>
        private void OnNavigateToHome() { }

        /// <summary>
        /// The match is case-sensitive. Any other name, including null, falls back to AcMode, so
        /// "custom" gives AcMode.
        /// </summary>
        private void getBatteryMode_index()
        {
            if (_defaultMode == "AcMode")
            {
                _customDefaultBatteryMode = BatteryMode.AcMode;
            }
            else if (_defaultMode == "Custom")
            {
                _customDefaultBatteryMode = BatteryMode.Custom;
            }
            else if (_defaultMode == "BestBattery")
            {
                _customDefaultBatteryMode = BatteryMode.BestBattery;
            }
            else
            {
                _customDefaultBatteryMode = BatteryMode.AcMode;
            }
        }

        private void SaveCurrentIndex(BatteryMode index)
        {
            BatteryHealthOptimizerPreSetting.SerializeIndex(index);
        }

        private void SaveCurrentValue(int value)
        {
            BatteryHealthOptimizerPreSetting.SerializeValue(value);
        }
    }
}
