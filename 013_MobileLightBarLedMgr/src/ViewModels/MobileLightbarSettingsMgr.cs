using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Infrastructure.Converters;
using Infrastructure.Models;
using MobileLightBarLedMgr.Constants;
using MobileLightBarLedMgr.Interfaces;
using MobileLightBarLedMgr.Models;
using Newtonsoft.Json;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace MobileLightBarLedMgr.ViewModels
{
    public class MobileLightbarSettingsMgr : NavBaseSummaryViewModel, IMobileLightbarSettingsMgr
    {
        #region Constants
        private static readonly string CARD_TITLE_STRING = LightBarConstants.LIGHTBAR_CARD_TITLE_STRING;
        private const string DETAIL_CARD_NAME = "LightbarDetailView";
        private const IconType CARD_ICON_TYPE = IconType.KeyboardKeyLC;

        //users may change language for their application so this is necessary
        private static readonly string SECOND_CONST = ResourceDictionaryConverter.GetString("SecondString").Substring(1);
        private static readonly string SECONDS_CONST = ResourceDictionaryConverter.GetString("SecondsString").Substring(1);
        private static readonly string MINUTES_CONST = ResourceDictionaryConverter.GetString("MinutesString").Substring(1);
        private static readonly string MINUTE_CONST = ResourceDictionaryConverter.GetString("MinuteString").Substring(1);
        private static readonly string HOURS_CONST = ResourceDictionaryConverter.GetString("HoursString").Substring(1);
        private static readonly string HOUR_CONST = ResourceDictionaryConverter.GetString("HourString").Substring(1);
        private static readonly string OFF_CONST = ResourceDictionaryConverter.GetString("OffString");

        private static readonly int IDLE_MAX_INT = (int)TimeSpan.FromHours(5).TotalSeconds;
        private static readonly int AC_DEFAULT = 0;
        private static readonly int DC_DEFAULT = (int)TimeSpan.FromSeconds(30).TotalSeconds;

        // intervals of time for timer, in seconds
        private static readonly int ONE_SECOND = (int)TimeSpan.FromSeconds(1).TotalSeconds;
        private static readonly int ONE_MINUTE = (int)TimeSpan.FromMinutes(1).TotalSeconds;
        private static readonly int TWO_MINUTES = (int)TimeSpan.FromMinutes(2).TotalSeconds;
        private static readonly int ONE_HOUR = (int)TimeSpan.FromHours(1).TotalSeconds;
        private static readonly int TWO_HOURS = (int)TimeSpan.FromHours(2).TotalSeconds;

        private const int AC_UI_TAB_INDEX = 0;
        private const int DC_UI_TAB_INDEX = 1;
        private const int OFF_INT = 0;

        private static readonly ObservableCollection<Color> STARTER_COLORS = new ObservableCollection<Color>
        {
            Colors.Red,
            Colors.Orange,
            Colors.Yellow,
            Colors.Green,
            Colors.Blue,
            Colors.Indigo,
            Colors.Violet
        };
        #endregion


        #region Private Members
        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;
        private INorrevanClient _clientgenerator;
        private INorrevanService _client;
        private ObservableCollection<string> _initialIdleTimerOptions;
        private Tuple<int, int> _defaultIdleTimerValues;
        private LightbarProfile _profile;
        private LightbarProfile _previousProfile;
        private LightbarProfile _defaultProfile;
        private bool _errorMessage;
        private ObservableCollection<Color> _recentColors;

        //lightbar brightness
        private bool _lightbarEnabled;

        //ac specific variables
        private bool _acEnabled;
        private bool _acPreviouslyEnabled;
        private int _acRed;
        private int _acGreen;
        private int _acBlue;
        private string _currentAcTimerValue;
        private Color _acOldColor;
        private Color _acNewColor;
        private Color _acColor;
        private bool _acRainbow;
        private bool _breathingEnabled;

        //dc specific variables
        private bool _dcEnabled;
        private bool _dcPreviouslyEnabled;
        private int _dcRed;
        private int _dcGreen;
        private int _dcBlue;
        private Color _dcOldColor;
        private Color _dcNewColor;
        private Color _dcColor;
        private bool _dcRainbow;
        private string _currentDcTimerValue;

        private DelegateCommand<Tuple<Color, int>> _selectColor;
        private DelegateCommand _resetAc;
        private DelegateCommand _resetDc;
        private DelegateCommand _sendToSdk;
        #endregion


        #region Public Properties
        public LightbarProfile Profile
        {
            get { return _profile; }
            set { SetProperty(ref _profile, value, nameof(Profile)); }
        }

        public bool ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value, nameof(ErrorMessage)); }
        }

        public int RgbMin => 0;

        public int RgbMax => 100;

        public ObservableCollection<Color> RecentColors
        {
            get { return _recentColors; }
            set { SetProperty(ref _recentColors, value, nameof(RecentColors)); }
        }

        public bool LightbarEnabled
        {
            get { return _lightbarEnabled; }
            set
            {
                SetProperty(ref _lightbarEnabled, value, nameof(LightbarEnabled));

                if (value)
                {
                    Profile = CopyToProfile(_previousProfile);
                    GetProfileColors();
                    GetProfileEffects();

                    //for some reason you can't just do AcEnabled = _acPreviouslyEnabled due to how the property is set
                    _acEnabled = _acPreviouslyEnabled;
                    if (!_acEnabled) DisableAc();

                    _dcEnabled = _dcPreviouslyEnabled;
                    if (!_dcEnabled) DisableDc();

                    SendProfileToSDK();
                }
                else
                {
                    _acPreviouslyEnabled = _acEnabled;
                    _dcPreviouslyEnabled = _dcEnabled;
                    //a copy is necessary so that previous Profile doesn't change with current profile
                    _previousProfile = CopyToProfile(Profile);

                    DisableLightbar();

                    // After blacking out, the displayed colours are set to the new black values
                    // without going through the setters. This keeps black out of the recent
                    // colours list.
                    _acColor = _acNewColor;
                    _dcColor = _dcNewColor;
                }
                RefreshUI();
            }
        }

        //AC lightbar properties
        public bool AcEnabled
        {
            get { return _acEnabled; }
            set
            {
                if (_acEnabled == value)
                    return;

                SetProperty(ref _acEnabled, value, nameof(AcEnabled));

                if (value)
                {
                    _lightbarEnabled = true;
                    RestorePreviousSettings(Profile.AcSetting);
                    // Returns early because RestorePreviousSettings has already sent the profile
                    // and refreshed the UI.
                    return;
                }
                else
                {
                    //previous profile isn't replaced if sliders are 0 so that previous state can be returned to if the toggle
                    //is turned off and on without changing the colors
                    if (Profile.AcSetting.R_Brightness != OFF_INT || Profile.AcSetting.G_Brightness != OFF_INT || Profile.AcSetting.B_Brightness != OFF_INT)
                        _previousProfile.AcSetting = CopySetting(Profile.AcSetting);
                    else
                        _previousProfile.AcSetting = new LightbarSetting
                        {
                            R_Brightness = ReturnInt(_acOldColor.R),
                            G_Brightness = ReturnInt(_acOldColor.G),
                            B_Brightness = ReturnInt(_acOldColor.B),
                            Effect = Profile.AcSetting.Effect
                        };

                    _previousProfile.BreathingEnable = _breathingEnabled;
                    SetToBlack(Profile.AcSetting);

                    // The whole bar counts as off only when both the AC and DC sides are off.
                    if (!_acEnabled && !_dcEnabled)
                        _lightbarEnabled = false;
                }
                SendProfileToSDK();
                RefreshUI();
            }
        }

        public int AcRed
        {
            get { return _acRed; }
            set
            {
                SetProperty(ref _acRed, value, nameof(AcRed));
                SetProfileColors();
            }
        }

        public int AcGreen
        {
            get { return _acGreen; }
            set
            {
                SetProperty(ref _acGreen, value, nameof(AcGreen));
                SetProfileColors();
            }
        }

        public int AcBlue
        {
            get { return _acBlue; }
            set
            {
                SetProperty(ref _acBlue, value, nameof(AcBlue));
                SetProfileColors();
            }
        }

        public string CurrentAcTimerValue
        {
            get { return _currentAcTimerValue; }
            set
            {
                if (_currentAcTimerValue == value)
                    return;

                SetProperty(ref _currentAcTimerValue, value, nameof(CurrentAcTimerValue));
                SendIdleTimerToSdk(value, true);
            }
        }

        public ObservableCollection<string> AcTimerValues { get { return _initialIdleTimerOptions; } }

        public Color AcNewColor
        {
            get { return _acNewColor; }
            set { SetProperty(ref _acNewColor, value, nameof(AcNewColor)); }
        }

        public Color AcColor
        {
            get { return _acColor; }
            set
            {
                // The colour being replaced is kept so it can be restored later if the sliders are
                // zeroed.
                _acOldColor = _acColor;
                SetProperty(ref _acColor, value, nameof(AcColor));
                UpdateRecentColors(value);
            }
        }

        public bool AcRainbow
        {
            get { return _acRainbow; }
            set
            {
                SetProperty(ref _acRainbow, value, nameof(AcRainbow));

                if (value)
                    Profile.AcSetting.Effect = LightBarEffect.Rainbow;
                else
                    Profile.AcSetting.Effect = LightBarEffect.Off;

                SendProfileToSDK();
            }
        }

        public bool BreathingEnabled
        {
            get { return _breathingEnabled; }
            set
            {
                SetProperty(ref _breathingEnabled, value, nameof(BreathingEnabled));
                Profile.BreathingEnable = value;
                SendProfileToSDK();
            }
        }

        //DC Lightbar Properties
        public bool DcEnabled
        {
            get { return _dcEnabled; }
            set
            {
                if (_dcEnabled == value)
                    return;

                SetProperty(ref _dcEnabled, value, nameof(DcEnabled));

                if (value)
                {
                    _lightbarEnabled = true;
                    RestorePreviousSettings(Profile.DcSetting);
                    return;
                }
                else
                {
                    if (Profile.DcSetting.R_Brightness != OFF_INT || Profile.DcSetting.G_Brightness != OFF_INT || Profile.DcSetting.B_Brightness != OFF_INT)
                        _previousProfile.DcSetting = CopySetting(Profile.DcSetting);
                    else
                        _previousProfile.DcSetting = new LightbarSetting
                        {
                            R_Brightness = ReturnInt(_dcOldColor.R),
                            G_Brightness = ReturnInt(_dcOldColor.G),
                            B_Brightness = ReturnInt(_dcOldColor.B),
                            Effect = Profile.DcSetting.Effect
                        };

                    SetToBlack(Profile.DcSetting);

                    if (!_acEnabled && !_dcEnabled)
                        _lightbarEnabled = false;
                }
                SendProfileToSDK();
                RefreshUI();
            }
        }

        public int DcRed
        {
            get { return _dcRed; }
            set
            {
                SetProperty(ref _dcRed, value, nameof(DcRed));
                SetProfileColors();
            }
        }

        public int DcGreen
        {
            get { return _dcGreen; }
            set
            {
                SetProperty(ref _dcGreen, value, nameof(DcGreen));
                SetProfileColors();
            }
        }

        public int DcBlue
        {
            get { return _dcBlue; }
            set
            {
                SetProperty(ref _dcBlue, value, nameof(DcBlue));
                SetProfileColors();
            }
        }

        public Color DcNewColor
        {
            get { return _dcNewColor; }
            set { SetProperty(ref _dcNewColor, value, nameof(DcNewColor)); }
        }

        public Color DcColor
        {
            get { return _dcColor; }
            set
            {
                _dcOldColor = _dcColor;
                SetProperty(ref _dcColor, value, nameof(DcColor));
                UpdateRecentColors(value);
            }
        }

        public bool DcRainbow
        {
            get { return _dcRainbow; }
            set
            {
                SetProperty(ref _dcRainbow, value, nameof(DcRainbow));

                if (value)
                    Profile.DcSetting.Effect = LightBarEffect.Rainbow;
                else
                    Profile.DcSetting.Effect = LightBarEffect.Off;

                SendProfileToSDK();
            }
        }

        public string CurrentDcTimerValue
        {
            get { return _currentDcTimerValue; }
            set
            {
                if (_currentDcTimerValue == value)
                    return;

                SetProperty(ref _currentDcTimerValue, value, nameof(CurrentDcTimerValue));
                SendIdleTimerToSdk(value, false);
            }
        }

        public ObservableCollection<string> DcTimerValues { get { return _initialIdleTimerOptions; } }

        public DelegateCommand<Tuple<Color, int>> SelectColor
        {
            get { return _selectColor; }
            set { SetProperty(ref _selectColor, value, nameof(SelectColor)); }
        }

        public DelegateCommand ResetAc
        {
            get { return _resetAc; }
            set { SetProperty(ref _resetAc, value, nameof(ResetAc)); }
        }

        public DelegateCommand ResetDc
        {
            get { return _resetDc; }
            set { SetProperty(ref _resetDc, value, nameof(ResetDc)); }
        }

        public DelegateCommand SendToSdk
        {
            get { return _sendToSdk; }
            set { SetProperty(ref _sendToSdk, value, nameof(SendToSdk)); }
        }
        #endregion

        #region Initializers
        public MobileLightbarSettingsMgr(IEventAggregator events, ILoggerFacade logger) : base(CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            _events = events;
            _logger = logger;
        }

        public void Initialize(INorrevanClient client, ICustomResourceManager customResourceManager)
        {
            try
            {
                _clientgenerator = client;
                _client = client.Client;

                if (_client == null)
                    throw new ArgumentNullException("Unable to connect to SDK");

                //retrieves custom default values if they exist, or client defaults
                MobileLightBarCustomSettings customSettings = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(MobileLightBarCustomSettings))) as MobileLightBarCustomSettings;

                if (customSettings != null)
                    LoadCustomDefaults(customSettings);
                else
                    LoadClientDefaults();

                // On first launch the defaults are pushed to the hardware. On later launches the
                // hardware's current profile and timers are read back instead, and the enabled
                // state is derived from them.
                if (customResourceManager.IsFirstLaunch())
                {
                    Profile = CopyToProfile(_defaultProfile);
                    SendProfileToSDK();

                    UpdateIdleTimer((_defaultIdleTimerValues.Item1, _defaultIdleTimerValues.Item2));

                    SendIdleTimerToSdk(_currentAcTimerValue, true);
                    SendIdleTimerToSdk(_currentDcTimerValue, false);

                    PopulateProfile();
                }
                else
                {
                    Profile = _client.GetCurrentLightbarProfile();
                    Tuple<int, int> IdleTimer = _client.GetLightBarIdleTimerValue();
                    UpdateIdleTimer((IdleTimer.Item1, IdleTimer.Item2));

                    PopulateProfile();
                    // This must run after PopulateProfile, because it reads AcColor and DcColor,
                    // which GetProfileColors fills in.
                    DetermineEnabledStatus();
                }

                _selectColor = new DelegateCommand<Tuple<Color, int>>(ChooseNewColor);
                _resetAc = new DelegateCommand(RestoreAcDefaults);
                _resetDc = new DelegateCommand(RestoreDcDefaults);
                _sendToSdk = new DelegateCommand(SendProfileToSDK);

                // The handlers are subscribed last, so events only arrive after Profile and the
                // timer list exist. If anything above throws, no subscription happens and the card
                // shows its error state.
                _events.GetEvent<LightbarProfileNotificationEvent>().Subscribe(EnsureProfileObjecstMatch);
                _events.GetEvent<LightbarIdleTimerEvent>().Subscribe(UpdateIdleTimer);
            }
            catch (Exception e)
            {
                ErrorMessage = true;
                OpenDetailView = null;
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        private void LoadCustomDefaults(MobileLightBarCustomSettings customSettings)
        {
            // A JSON round trip converts the custom settings object into a separate
            // LightbarProfile instance, so later edits to _defaultProfile do not reach
            // customSettings.
            _defaultProfile = JsonConvert.DeserializeObject<LightbarProfile>(JsonConvert.SerializeObject(customSettings.LightBarProfile));

            int[] coll = JsonConvert.DeserializeObject<int[]>(JsonConvert.SerializeObject(customSettings.IdleTimerValuesInSeconds));

            //converts the list of integers to a list of readable strings 
            _initialIdleTimerOptions = new ObservableCollection<string>();
            foreach (int option in coll)
            {
                // Only values from 0 up to (but not including) five hours are offered. Negative or
                // larger custom entries are dropped silently.
                if (option >= 0 && option < IDLE_MAX_INT)
                    _initialIdleTimerOptions.Add(SecondsToTimerString(option));
            }

            // The custom AC/DC pair is converted the same way. Item1 is the AC idle time and Item2
            // the DC idle time, in seconds.
            _defaultIdleTimerValues = JsonConvert.DeserializeObject<Tuple<int, int>>(JsonConvert.SerializeObject(customSettings.AcDcIdleTimerValues));
        }

        private void LoadClientDefaults()
        {
            // Without custom settings, _initialIdleTimerOptions is left unset here, so the
            // idle-timer list starts empty in that path.
            _defaultProfile = CreateDefaultProfile();
            _defaultIdleTimerValues = new Tuple<int, int>(AC_DEFAULT, DC_DEFAULT);
        }
        #endregion

        #region Private Methods
        private void ChooseNewColor(Tuple<Color, int> commandValues)
        {
            // Item2 is the tab index: 0 for AC and 1 for DC. Any other index changes no colour,
            // but the profile is still sent.
            if (commandValues == null) return;

            if (commandValues.Item2 == AC_UI_TAB_INDEX)
            {
                _acOldColor = AcColor;
                AcColor = commandValues.Item1;
                _acNewColor = commandValues.Item1;
                _acRed = ReturnInt(_acColor.R);
                _acGreen = ReturnInt(_acColor.G);
                _acBlue = ReturnInt(_acColor.B);
            }

            if (commandValues.Item2 == DC_UI_TAB_INDEX)
            {
                _dcOldColor = DcColor;
                DcColor = commandValues.Item1;
                _dcNewColor = commandValues.Item1;
                _dcRed = ReturnInt(_dcColor.R);
                _dcGreen = ReturnInt(_dcColor.G);
                _dcBlue = ReturnInt(_dcColor.B);
            }

            SetProfileColors();
            // This send is synchronous and on the calling thread, unlike SendProfileToSDK.
            _client.SetLightbarProfile(Profile);
            RefreshUI();
        }

        //updates idle timer if notification event is subscribed
        private void UpdateIdleTimer((int AcSecs, int DcSecs) IdleTimer)
        {
            // Timer values from the service or defaults that are not already offered are appended
            // so the combo box can show them. The additions go through the UI dispatcher because
            // this handler can be called from the event aggregator off the UI thread.
            if (!_initialIdleTimerOptions.Contains(SecondsToTimerString(IdleTimer.AcSecs)))
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    _initialIdleTimerOptions.Add(SecondsToTimerString(IdleTimer.AcSecs));
                });
            }

            if (!_initialIdleTimerOptions.Contains(SecondsToTimerString(IdleTimer.DcSecs)))
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    _initialIdleTimerOptions.Add(SecondsToTimerString(IdleTimer.DcSecs));
                });
            }

            // The list is rebuilt in ascending seconds order. This replaces the collection
            // instance, so AcTimerValues and DcTimerValues return the new list, but no property
            // change is raised for them here.
            _initialIdleTimerOptions = new ObservableCollection<string>(_initialIdleTimerOptions.OrderBy(i => TimerStringToSeconds(i)));

            // Matching uses Contains rather than equality, so the first entry whose text contains
            // the target wins. For example, searching for "1 hour" also matches "1 hours", if
            // present.
            _currentAcTimerValue = AcTimerValues.FirstOrDefault(x => x.Contains(SecondsToTimerString(IdleTimer.AcSecs)));
            _currentDcTimerValue = DcTimerValues.FirstOrDefault(x => x.Contains(SecondsToTimerString(IdleTimer.DcSecs)));
        }

        private string SecondsToTimerString(int seconds)
        {
            // Values of 0 or below show as off. Between one and two minutes, and between one and
            // two hours, the singular unit is used with integer division, so 90 seconds shows as
            // "1 minute" and 5400 seconds as "1 hour". Seconds that are not a whole unit are lost
            // when converting back.
            if (seconds <= 0)
                return OFF_CONST;
            else if (seconds == ONE_SECOND)
                return ONE_SECOND.ToString() + SECOND_CONST;
            else if (seconds < ONE_MINUTE)
                return seconds.ToString() + SECONDS_CONST;
            else if (seconds >= ONE_MINUTE && seconds < TWO_MINUTES)
                return (seconds / ONE_MINUTE).ToString() + MINUTE_CONST;
            else if (seconds >= ONE_MINUTE && seconds < ONE_HOUR)
                return (seconds / ONE_MINUTE).ToString() + MINUTES_CONST;
            else if (seconds >= ONE_HOUR && seconds < TWO_HOURS)
                return (seconds / ONE_HOUR).ToString() + HOUR_CONST;
            else
                return (seconds / ONE_HOUR).ToString() + HOURS_CONST;
        }

        private int TimerStringToSeconds(string timerString)
        {
            // The plural unit is tested before the singular, because the singular text may be
            // contained inside the plural. "5 minutes" must match MINUTES_CONST before
            // MINUTE_CONST would return 60. Strings that match no unit return -1, which sorts
            // first in UpdateIdleTimer.
            if (timerString.Equals(OFF_CONST))
                return 0;
            else if (timerString.Contains(SECONDS_CONST))
                return GetInt(timerString);
            else if (timerString.Contains(SECOND_CONST))
                return ONE_SECOND;
            else if (timerString.Contains(MINUTES_CONST))
                return GetInt(timerString) * ONE_MINUTE;
            else if (timerString.Contains(MINUTE_CONST))
                return ONE_MINUTE;
            else if (timerString.Contains(HOURS_CONST))
                return GetInt(timerString) * ONE_HOUR;
            else if (timerString.Contains(HOUR_CONST))
                return ONE_HOUR;
            else
                return -1;
        }

        // gets an int from a string (ie: 10 hours or a decimal in a string) in ex. "16.3 hours" it will return 16
        private int GetInt(string str)
        {
            // Collects only the leading digits and parses them at the first non-digit character,
            // so "16.3 hours" stops at '.' and returns 16. A string that starts with a non-digit
            // makes int.Parse receive an empty string and throw.
            string intStr = "";

            for (int i = 0; i < str.Length; ++i)
            {
                if (char.IsDigit(str[i]))
                    intStr += str[i];
                else
                    return int.Parse(intStr);
            }

            // This is reached only when every character is a digit, for example "30" with no unit,
            // and then -1 is returned instead of the number.
            return -1;
        }

        private void UpdateRecentColors(Color newColor)
        {
            // Black and transparent are never recorded, and duplicates are skipped. The list holds
            // at most seven entries, with the oldest removed first.
            if (newColor == Colors.Black || newColor == Colors.Transparent || RecentColors.Contains(newColor))
                return;

            Application.Current.Dispatcher.Invoke(() =>
            {
                if (RecentColors.Count >= 7)
                    RecentColors.Remove(RecentColors.First());

                RecentColors.Add(newColor);
            });
        }

        private void EnsureProfileObjecstMatch(LightbarProfile sdkProfile)
        {
            // The comparison is made on serialized JSON, so profiles with equal values count as
            // matching even if they are different instances. Repopulating only on a real change
            // prevents the notification from looping back into another send.
            if (JsonConvert.SerializeObject(sdkProfile) == JsonConvert.SerializeObject(Profile))
                return;

            RepopulateProfile(sdkProfile);
        }

        private void RepopulateProfile(LightbarProfile profile)
        {
            // The profile being replaced is saved first, so a toggle can return to it. Disabled
            // sides keep their earlier saved settings, as CopyToProfile decides.
            _previousProfile = CopyToProfile(_profile);

            Profile = CopyToProfile(profile);
            GetProfileColors();

            // When the bar is on, both sides are marked to come back enabled, so both will relight
            // on the next enable.
            if (LightbarEnabled)
            {
                _acPreviouslyEnabled = true;
                _dcPreviouslyEnabled = true;
            }
            else
            {
                _acPreviouslyEnabled = _acEnabled;
                _dcPreviouslyEnabled = _dcEnabled;
            }
            GetProfileEffects();
            RefreshUI();
        }

        private void PopulateProfile()
        {
            SetPreviousProfile();

            _acPreviouslyEnabled = true;
            _dcPreviouslyEnabled = true;

            GetProfileColors();
            GetProfileEffects();
            RefreshUI();
        }

        private void SetPreviousProfile()
        {
            _previousProfile = CopyToProfile(_defaultProfile);

            //sets previous profile to 100 because default profile isn't right (this is because if the AC lightbar is off)
            //then there's a disconnect between the default profile and the UI - it switches AcRed AcGreen AcBlue but those aren't sent to the SDK
            if (_previousProfile.AcSetting.R_Brightness == OFF_INT && _previousProfile.AcSetting.G_Brightness == OFF_INT && _previousProfile.AcSetting.B_Brightness == OFF_INT)
            {
                _previousProfile.AcSetting.R_Brightness = RgbMax;
                _previousProfile.AcSetting.G_Brightness = RgbMax;
                _previousProfile.AcSetting.B_Brightness = RgbMax;
            }

            if (_previousProfile.DcSetting.R_Brightness == OFF_INT && _previousProfile.DcSetting.G_Brightness == OFF_INT && _previousProfile.DcSetting.B_Brightness == OFF_INT)
            {
                _previousProfile.DcSetting.R_Brightness = RgbMax;
                _previousProfile.DcSetting.G_Brightness = RgbMax;
                _previousProfile.DcSetting.B_Brightness = RgbMax;
            }
        }

        private void RestorePreviousSettings(LightbarSetting setting)
        {
            // Which side to restore is chosen by reference identity with Profile's setting
            // objects, so a copied setting matches neither and nothing happens. The breathing
            // effect belongs with the AC side only.
            if (setting == Profile.AcSetting)
            {
                Profile.AcSetting = CopySetting(_previousProfile.AcSetting);
                Profile.BreathingEnable = _previousProfile.BreathingEnable;
            }
            else if (setting == Profile.DcSetting)
            {
                Profile.DcSetting = CopySetting(_previousProfile.DcSetting);
            }
            else
            {
                return;
            }
            GetProfileColors();
            GetProfileEffects();
            SendProfileToSDK();
            RefreshUI();
        }

        private void RestoreAcDefaults()
        {
            RepopulateProfile(new LightbarProfile
            {
                AcSetting = new LightbarSetting
                {
                    R_Brightness = _defaultProfile.AcSetting.R_Brightness,
                    G_Brightness = _defaultProfile.AcSetting.G_Brightness,
                    B_Brightness = _defaultProfile.AcSetting.B_Brightness,
                    Effect = _defaultProfile.AcSetting.Effect
                },
                DcSetting = new LightbarSetting
                {
                    R_Brightness = _dcRed,
                    G_Brightness = _dcGreen,
                    B_Brightness = _dcBlue,
                    Effect = _dcRainbow ? LightBarEffect.Rainbow : LightBarEffect.Off
                },
                BreathingEnable = _defaultProfile.BreathingEnable
            });

            // Only the AC side is reset. DC keeps its current timer, converted back to seconds.
            UpdateIdleTimer((_defaultIdleTimerValues.Item1, TimerStringToSeconds(_currentDcTimerValue)));
            SendIdleTimerToSdk(_currentAcTimerValue, true);
            SendProfileToSDK();
        }

        private void RestoreDcDefaults()
        {
            RepopulateProfile(new LightbarProfile
            {
                AcSetting = new LightbarSetting
                {
                    R_Brightness = _acRed,
                    G_Brightness = _acGreen,
                    B_Brightness = _acBlue,
                    Effect = _acRainbow ? LightBarEffect.Rainbow : LightBarEffect.Off,
                },
                DcSetting = new LightbarSetting
                {
                    R_Brightness = _defaultProfile.DcSetting.R_Brightness,
                    G_Brightness = _defaultProfile.DcSetting.G_Brightness,
                    B_Brightness = _defaultProfile.DcSetting.B_Brightness,
                    Effect = _defaultProfile.DcSetting.Effect,
                },
                BreathingEnable = _breathingEnabled,
            });

            // Only the DC side is reset. AC keeps its current timer, converted back to seconds.
            UpdateIdleTimer((TimerStringToSeconds(_currentAcTimerValue), _defaultIdleTimerValues.Item2));
            SendIdleTimerToSdk(_currentDcTimerValue, false);
            SendProfileToSDK();
        }

        private void SetToBlack(LightbarSetting setting)
        {
            // Also matched by reference. Any setting object other than Profile's own AC or DC
            // instance is ignored.
            if (setting == Profile.AcSetting)
                DisableAc();
            else if (setting == Profile.DcSetting)
                DisableDc();
            else
                return;

            SetProfileColors();
        }

        private bool isEnabled(Color color)
        {
            // Any colour other than pure black counts as on, so a very dim setting that maps to a
            // zero byte would still count as off.
            if (color == Colors.Black) return false;
            return true;
        }

        private void DetermineEnabledStatus()
        {
            _acEnabled = isEnabled(AcColor);
            _dcEnabled = isEnabled(DcColor);
            _lightbarEnabled = _acEnabled || _dcEnabled;
        }

        private void DisableAc()
        {
            Profile.AcSetting.R_Brightness = OFF_INT;
            _acRed = OFF_INT;

            Profile.AcSetting.G_Brightness = OFF_INT;
            _acGreen = OFF_INT;

            Profile.AcSetting.B_Brightness = OFF_INT;
            _acBlue = OFF_INT;

            Profile.AcSetting.Effect = LightBarEffect.Off;
            _acRainbow = false;

            // Breathing is switched off together with AC, but not with DC, because only the AC
            // side carries it.
            Profile.BreathingEnable = false;
            _breathingEnabled = false;
        }

        private void DisableDc()
        {
            Profile.DcSetting.R_Brightness = OFF_INT;
            _dcRed = OFF_INT;

            Profile.DcSetting.G_Brightness = OFF_INT;
            _dcGreen = OFF_INT;

            Profile.DcSetting.B_Brightness = OFF_INT;
            _dcBlue = OFF_INT;

            Profile.DcSetting.Effect = LightBarEffect.Off;
            _dcRainbow = false;
        }

        //this is just a method that sets the lightbar profile to be completely off, while maintaining the previous state
        private void DisableLightbar()
        {
            DisableAc();
            DisableDc();
            SetProfileColors();
            _client.SetLightbarProfile(Profile);
        }

        private LightbarSetting CopySetting(LightbarSetting setting)
        {
            return new LightbarSetting
            {
                R_Brightness = setting.R_Brightness,
                G_Brightness = setting.G_Brightness,
                B_Brightness = setting.B_Brightness,
                Effect = setting.Effect
            };
        }

        //this copies to a profile upon event changes
        private LightbarProfile CopyToProfile(LightbarProfile sourceProf)
        {
            LightbarProfile destProf = new LightbarProfile();

            // Each side copies from the source only when that side is enabled. Otherwise it takes
            // the saved previous setting, or the defaults if nothing has been saved yet. This
            // means a copy can differ from sourceProf.
            if (AcEnabled)
            {
                destProf.AcSetting = CopySetting(sourceProf.AcSetting);
                destProf.BreathingEnable = sourceProf.BreathingEnable;
            }
            else if (!AcEnabled && _previousProfile != null)
            {
                destProf.AcSetting = CopySetting(_previousProfile.AcSetting);
                destProf.BreathingEnable = _previousProfile.BreathingEnable;
            }
            else
            {
                destProf.AcSetting = CopySetting(_defaultProfile.AcSetting);
                destProf.BreathingEnable = _defaultProfile.BreathingEnable;
            }

            if (DcEnabled)
            {
                destProf.DcSetting = CopySetting(sourceProf.DcSetting);
            }
            else if (!DcEnabled && _previousProfile != null)
            {
                destProf.DcSetting = CopySetting(_previousProfile.DcSetting);
            }
            else
            {
                destProf.DcSetting = CopySetting(_defaultProfile.DcSetting);
            }

            return destProf;
        }

        private void GetProfileColors()
        {
            _acRed = Profile.AcSetting.R_Brightness;
            _acGreen = Profile.AcSetting.G_Brightness;
            _acBlue = Profile.AcSetting.B_Brightness;
            _acColor = Color.FromRgb(GetByte(AcRed), GetByte(AcGreen), GetByte(AcBlue));
            _acNewColor = _acColor;

            _dcRed = Profile.DcSetting.R_Brightness;
            _dcGreen = Profile.DcSetting.G_Brightness;
            _dcBlue = Profile.DcSetting.B_Brightness;
            _dcColor = Color.FromRgb(GetByte(DcRed), GetByte(DcGreen), GetByte(DcBlue));
            _dcNewColor = _dcColor;
        }

        //For colors to persist moving between tabs each color needs to be independently updated
        private void SetProfileColors()
        {
            Profile.AcSetting.R_Brightness = AcRed;
            Profile.AcSetting.G_Brightness = AcGreen;
            Profile.AcSetting.B_Brightness = AcBlue;
            AcNewColor = Color.FromRgb(GetByte(AcRed), GetByte(AcGreen), GetByte(AcBlue));

            Profile.DcSetting.R_Brightness = DcRed;
            Profile.DcSetting.G_Brightness = DcGreen;
            Profile.DcSetting.B_Brightness = DcBlue;
            DcNewColor = Color.FromRgb(GetByte(DcRed), GetByte(DcGreen), GetByte(DcBlue));
        }

        /// <summary>
        /// The send runs on a worker thread without being awaited, and property setters trigger it.
        /// Profile may therefore change again while a send is still in progress.
        /// </summary>
        public void SendProfileToSDK()
        {
            Task.Run(() =>
            {
                try
                {
                    _client.SetLightbarProfile(Profile);

                    // Setting AcColor and DcColor only after a successful send means recent
                    // colours record only colours that reached the hardware.
                    if (AcColor != _acNewColor)
                        AcColor = _acNewColor;

                    if (DcColor != _dcNewColor)
                        DcColor = _dcNewColor;

                    RefreshUI();
                }
                catch (Exception e)
                {
                    _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);

                    try
                    {
                        // After a failure, a fresh client is fetched so the next send can
                        // reconnect. The current change is not retried.
                        _client = _clientgenerator.Client;
                    }
                    catch
                    {
                        _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                    }
                }
            }).ConfigureAwait(false);
        }

        private byte GetByte(int c)
        {
            // Maps a 0–100 brightness percentage to a 0–255 colour byte, truncating the result.
            // For example, 50 gives 127.5, which becomes 127, and 100 gives 255. Input above 100
            // overflows the byte cast instead of clamping.
            return (byte)((c / 100.0) * 255);
        }

        private int ReturnInt(byte b)
        {
            // This is the inverse of GetByte, mapping a 0–255 byte back to 0–100 with truncation,
            // so a round trip can lose one step. For example, 50 becomes 127, and 127 becomes
            // 49.8, which comes back as 49.
            return (int)(b * 100 / 255.0);
        }

        private void GetProfileEffects()
        {
            if (LightbarEnabled)
            {
                _breathingEnabled = Profile.BreathingEnable;
                switch (Profile.AcSetting.Effect)
                {
                    case LightBarEffect.Off: _acRainbow = false; break;
                    // This goes through the property setter, so it also sends the profile again.
                    // The DC branch sets the field only.
                    case LightBarEffect.Rainbow: AcRainbow = true; break;
                }
                switch (Profile.DcSetting.Effect)
                {
                    case LightBarEffect.Off: _dcRainbow = false; break;
                    case LightBarEffect.Rainbow: _dcRainbow = true; break;
                }
            }
            else
            {
                _breathingEnabled = false;
                _acRainbow = false;
                _dcRainbow = false;
            }

            // An active rainbow counts as the side being on, even when its colour is black.
            if (_acRainbow)
                _acEnabled = true;

            if (_dcRainbow)
                _dcEnabled = true;
        }

        private LightbarProfile CreateDefaultProfile()
        {
            return new LightbarProfile
            {
                AcSetting = new LightbarSetting
                {
                    Effect = LightBarEffect.Rainbow,
                    R_Brightness = 100,
                    G_Brightness = 100,
                    B_Brightness = 100
                },
                DcSetting = new LightbarSetting
                {
                    Effect = LightBarEffect.Off,
                    R_Brightness = 0,
                    G_Brightness = 0,
                    B_Brightness = 0
                },
                BreathingEnable = false

            };
        }

        private void SendIdleTimerToSdk(string timerValue, bool isAcTimer)
        {
            // OFF_CONST is handled explicitly because TimerStringToSeconds would return 0 for it
            // anyway; either way the hardware receives 0.
            if (timerValue.Equals(OFF_CONST))
                _client.SetLightBarIdleTimerValue(0, isAcTimer);
            else
                _client.SetLightBarIdleTimerValue(TimerStringToSeconds(timerValue), isAcTimer);
        }

        private void RefreshUI()
        {
            RaisePropertyChanged(nameof(AcRed));
            RaisePropertyChanged(nameof(AcGreen));
            RaisePropertyChanged(nameof(AcBlue));
            RaisePropertyChanged(nameof(AcColor));
            RaisePropertyChanged(nameof(AcNewColor));
            RaisePropertyChanged(nameof(AcEnabled));
            RaisePropertyChanged(nameof(CurrentAcTimerValue));

            RaisePropertyChanged(nameof(DcRed));
            RaisePropertyChanged(nameof(DcGreen));
            RaisePropertyChanged(nameof(DcBlue));
            RaisePropertyChanged(nameof(DcColor));
            RaisePropertyChanged(nameof(DcNewColor));
            RaisePropertyChanged(nameof(DcEnabled));
            RaisePropertyChanged(nameof(CurrentDcTimerValue));

            RaisePropertyChanged(nameof(AcRainbow));
            RaisePropertyChanged(nameof(BreathingEnabled));
            RaisePropertyChanged(nameof(DcRainbow));
            RaisePropertyChanged(nameof(LightbarEnabled));
        }
        #endregion

    }
}
