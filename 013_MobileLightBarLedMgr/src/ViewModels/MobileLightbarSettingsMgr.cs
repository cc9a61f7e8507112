/*
 * Backs a settings card for a two-sided lightbar, AC and DC, whose colours, rainbow and breathing
 * effects and idle timers are edited in the UI and pushed to a service client. Slider percentages
 * and colours live in backing fields that mirror a current LightbarProfile. SetProfileColors
 * writes the sliders into that profile, and SendProfileToSDK sends it on a background task, then
 * promotes the pending colours to the committed ones. Turning a side or the master switch off
 * snapshots state into a previous profile, turning it on restores from that snapshot, and the
 * reset commands rebuild a side from the default profile. Initialize must run first: it loads
 * defaults, pushes them on first launch or reads the hardware state back, and then creates the
 * commands and subscribes to profile and idle-timer events.
 */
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
using Prism.Regions;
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
        private const string DETAIL_CARD_NAME = LightBarConstants.DETAIL_CARD_NAME;
        private const IconType CARD_ICON_TYPE = IconType.KeyboardKeyLC;

        //users may change language for their application so this is necessary
        private static readonly string SECOND_CONST = ResourceDictionaryConverter.GetString("SecondString").Substring(1);
        /// <summary>
        /// Substring(1) drops the first character of each unit string, as for the singular seconds
        /// string above; OFF_CONST below keeps its full text.
        /// </summary>
        private static readonly string SECONDS_CONST = ResourceDictionaryConverter.GetString("SecondsString").Substring(1);
        private static readonly string MINUTES_CONST = ResourceDictionaryConverter.GetString("MinutesString").Substring(1);
        private static readonly string MINUTE_CONST = ResourceDictionaryConverter.GetString("MinuteString").Substring(1);
        private static readonly string HOURS_CONST = ResourceDictionaryConverter.GetString("HoursString").Substring(1);
        private static readonly string HOUR_CONST = ResourceDictionaryConverter.GetString("HourString").Substring(1);
        private static readonly string OFF_CONST = ResourceDictionaryConverter.GetString("OffString");
        // Declared after the unit strings it is built from (static fields initialise in order).
        private static readonly LightbarIdleTimer IDLE_TIMER = new LightbarIdleTimer(SECOND_CONST, SECONDS_CONST, MINUTE_CONST, MINUTES_CONST, HOUR_CONST, HOURS_CONST, OFF_CONST);

        /// <summary>
        /// Idle-timer defaults in seconds, used when no custom settings exist: AC 0 and DC 30,
        /// since TimeSpan.FromSeconds(30).TotalSeconds is 30.0 and the cast gives 30.
        /// </summary>
        private static readonly int AC_DEFAULT = 0;
        private static readonly int DC_DEFAULT = (int)TimeSpan.FromSeconds(30).TotalSeconds;

        /// <summary>
        /// Tab indices compared with Item2 of the SelectColor parameter to decide which side a
        /// picked colour goes to.
        /// </summary>
        private const int AC_UI_TAB_INDEX = 0;
        private const int DC_UI_TAB_INDEX = 1;
        /// <summary>
        /// Brightness value that marks a channel as off; a side whose three channels all equal it
        /// is treated as unlit in SetPreviousProfile.
        /// </summary>
        private const int OFF_INT = 0;

        /// <summary>
        /// Seven colours seed RecentColors, which UpdateRecentColors caps at seven, so the first
        /// new colour picked evicts Red.
        /// </summary>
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
        /// <summary>
        /// Source of the service client; SendProfileToSDK asks it for a fresh Client after a failed
        /// send.
        /// </summary>
        private INorrevanClient _clientgenerator;
        /// <summary>
        /// Client that profiles and idle timers are sent to; it is replaced in the send error path.
        /// </summary>
        private INorrevanService _client;
        /// <summary>
        /// One options list shared by AcTimerValues and DcTimerValues; UpdateIdleTimer swaps in a
        /// new instance.
        /// </summary>
        private ObservableCollection<string> _initialIdleTimerOptions;
        /// <summary>
        /// Default idle seconds: Item1 for AC, Item2 for DC.
        /// </summary>
        private Tuple<int, int> _defaultIdleTimerValues;
        /// <summary>
        /// Profile shown and sent; most code mutates its AcSetting and DcSetting in place rather
        /// than replacing it.
        /// </summary>
        private LightbarProfile _profile;
        /// <summary>
        /// Snapshot that state is restored from when a side or the master switch is turned back on.
        /// </summary>
        private LightbarProfile _previousProfile;
        /// <summary>
        /// Profile that the reset commands and first launch start from; set once in Initialize.
        /// </summary>
        private LightbarProfile _defaultProfile;
        private bool _errorMessage;
        private ObservableCollection<Color> _recentColors;

        //lightbar brightness
        private bool _lightbarEnabled;

        //ac specific variables
        private bool _acEnabled;
        /// <summary>
        /// Per-side enabled flag saved when the master switch goes off and put back when it goes
        /// on.
        /// </summary>
        private bool _acPreviouslyEnabled;
        /// <summary>
        /// Slider values held as percentages; GetByte converts them to colour bytes and ReturnInt
        /// converts bytes back.
        /// </summary>
        private int _acRed;
        private int _acGreen;
        private int _acBlue;
        /// <summary>
        /// Display string from the timer options list; IDLE_TIMER converts it to seconds.
        /// </summary>
        private string _currentAcTimerValue;
        /// <summary>
        /// Committed colour before its last change; used when the side is turned off to remember
        /// what to restore.
        /// </summary>
        private Color _acOldColor;
        /// <summary>
        /// Pending colour built from the sliders by SetProfileColors; a successful send copies it
        /// into _acColor.
        /// </summary>
        private Color _acNewColor;
        /// <summary>
        /// Committed colour; black here means the side counts as disabled in
        /// DetermineEnabledStatus.
        /// </summary>
        private Color _acColor;
        private bool _acRainbow;
        /// <summary>
        /// Breathing is a single profile-wide flag, though only the AC side clears and remembers
        /// it.
        /// </summary>
        private bool _breathingEnabled;

        //dc specific variables
        private bool _dcEnabled;
        private bool _dcPreviouslyEnabled;
        private int _dcRed;
        private int _dcGreen;
        private int _dcBlue;
        /// <summary>
        /// Same roles as the AC old, pending and committed colours above.
        /// </summary>
        private Color _dcOldColor;
        private Color _dcNewColor;
        private Color _dcColor;
        private bool _dcRainbow;
        private string _currentDcTimerValue;

        /// <summary>
        /// The parameter carries the picked colour and the tab index of the side it is for.
        /// </summary>
        private DelegateCommand<Tuple<Color, int>> _selectColor;
        private DelegateCommand _resetAc;
        private DelegateCommand _resetDc;
        private DelegateCommand _sendToSdk;
        #endregion


        #region Public Properties
        /// <summary>
        /// Assigning raises a Profile change, but in-place edits of its settings do not; RefreshUI
        /// covers those.
        /// </summary>
        public LightbarProfile Profile
        {
            get { return _profile; }
            set { SetProperty(ref _profile, value, nameof(Profile)); }
        }

        /// <summary>
        /// Bound flag that Initialize sets when the client is missing or loading fails.
        /// </summary>
        public bool ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value, nameof(ErrorMessage)); }
        }

        /// <summary>
        /// Slider bounds for the colour percentages; RgbMax is also written into an all-off side of
        /// the previous profile.
        /// </summary>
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
                // The value is stored before either branch because GetProfileEffects reads
                // LightbarEnabled, so switching on makes it load the saved effects.
                SetProperty(ref _lightbarEnabled, value, nameof(LightbarEnabled));

                if (value)
                {
                    // The copy is taken while AcEnabled and DcEnabled still hold their current
                    // values; the remembered per-side flags are restored only afterwards.
                    Profile = CopyToProfile(_previousProfile);
                    GetProfileColors();
                    GetProfileEffects();

                    //for some reason you can't just do AcEnabled = _acPreviouslyEnabled due to how the property is set
                    _acEnabled = _acPreviouslyEnabled;
                    // DisableAc only zeroes the side and its sliders without sending; the single
                    // send below carries both sides.
                    if (!_acEnabled) DisableAc();

                    _dcEnabled = _dcPreviouslyEnabled;
                    if (!_dcEnabled) DisableDc();

                    SendProfileToSDK();
                }
                else
                {
                    // Remember which sides were on, so switching the master back on relights only
                    // those.
                    _acPreviouslyEnabled = _acEnabled;
                    _dcPreviouslyEnabled = _dcEnabled;
                    //a copy is necessary so that previous Profile doesn't change with current profile
                    _previousProfile = CopyToProfile(Profile);

                    // DisableLightbar zeroes both sides and sends the resulting profile.
                    DisableLightbar();

                    // The committed colours take the just-recomputed pending colours at once
                    // instead of waiting for the background send to do it.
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
                // The guard stops a binding write of the same value from re-snapshotting the side
                // and resending.
                if (_acEnabled == value)
                    return;

                SetProperty(ref _acEnabled, value, nameof(AcEnabled));

                if (value)
                {
                    // Turning a side on also turns the master flag on; its notification comes from
                    // RefreshUI inside RestorePreviousSettings.
                    _lightbarEnabled = true;
                    RestorePreviousSettings(Profile.AcSetting);
                    // RestorePreviousSettings has already sent the profile and refreshed the UI,
                    // so the send below is skipped.
                    return;
                }
                else
                {
                    //previous profile isn't replaced if sliders are 0 so that previous state can be returned to if the toggle
                    //is turned off and on without changing the colors
                    _previousProfile.AcSetting = MobileLightbarSdk.RememberSide(Profile.AcSetting, _acOldColor.R, _acOldColor.G, _acOldColor.B);

                    // Breathing is saved with the AC side because DisableAc, reached through
                    // SetToBlack, clears it.
                    _previousProfile.BreathingEnable = _breathingEnabled;
                    SetToBlack(Profile.AcSetting);

                    // The master flag drops only when both sides are off.
                    if (!_acEnabled && !_dcEnabled)
                        _lightbarEnabled = false;
                }
                SendProfileToSDK();
                RefreshUI();
            }
        }

        /// <summary>
        /// Each slider change writes all six slider values into Profile and recomputes both pending
        /// colours; nothing is sent until SendToSdk or another send path runs.
        /// </summary>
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
                // The guard skips the service call when a binding writes back the string already
                // selected; UpdateIdleTimer sets the field directly, so it never reaches this
                // setter.
                if (_currentAcTimerValue == value)
                    return;

                SetProperty(ref _currentAcTimerValue, value, nameof(CurrentAcTimerValue));
                // true selects the AC timer.
                SendIdleTimerToSdk(value, true);
            }
        }

        /// <summary>
        /// AC and DC share the same options collection.
        /// </summary>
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
                // The previous committed colour is recorded even when the new value is equal, so
                // after such a write the old and new colours match.
                _acOldColor = _acColor;
                SetProperty(ref _acColor, value, nameof(AcColor));
                // Black, transparent and already-listed colours are ignored there.
                UpdateRecentColors(value);
            }
        }

        public bool AcRainbow
        {
            get { return _acRainbow; }
            set
            {
                // There is no equality guard, so every assignment, including the one
                // GetProfileEffects makes, writes the effect into the AC side and sends the
                // profile.
                SetProperty(ref _acRainbow, value, nameof(AcRainbow));

                MobileLightbarSdk.SetRainbow(Profile.AcSetting, value);

                SendProfileToSDK();
            }
        }

        public bool BreathingEnabled
        {
            get { return _breathingEnabled; }
            set
            {
                SetProperty(ref _breathingEnabled, value, nameof(BreathingEnabled));
                // Written into the shared profile flag, so it applies to the profile as a whole,
                // then sent.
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
                    // Unlike the AC toggle, the DC side does not save the breathing flag.
                    _previousProfile.DcSetting = MobileLightbarSdk.RememberSide(Profile.DcSetting, _dcOldColor.R, _dcOldColor.G, _dcOldColor.B);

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

                MobileLightbarSdk.SetRainbow(Profile.DcSetting, value);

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
                // false selects the DC timer.
                SendIdleTimerToSdk(value, false);
            }
        }

        public ObservableCollection<string> DcTimerValues { get { return _initialIdleTimerOptions; } }

        /// <summary>
        /// Commands are created in Initialize; if it fails before that point, they stay null.
        /// </summary>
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
        /// <summary>
        /// Initialize runs inside the constructor and catches its own exceptions, so construction
        /// completes even when the client is unavailable.
        /// </summary>
        public MobileLightbarSettingsMgr(IEventAggregator events, ILoggerFacade logger, IRegionManager regionMgr, ICustomResourceManager customResourceManager, INorrevanClient client)
            : base(regionMgr, customResourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            _events = events;
            _logger = logger;
            // The recent colours start with the starter colours, oldest first.
            _recentColors = new ObservableCollection<Color>(STARTER_COLORS);

            Initialize(client, customResourceManager);
        }

        public void Initialize(INorrevanClient client, ICustomResourceManager customResourceManager)
        {
            try
            {
                _clientgenerator = client;
                _client = client.Client;

                // A missing client is turned into an exception, so the catch below sets
                // ErrorMessage and skips the rest of setup.
                if (_client == null)
                    throw new ArgumentNullException("Unable to connect to SDK");

                //retrieves custom default values if they exist, or client defaults
                MobileLightBarCustomSettings customSettings = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(MobileLightBarCustomSettings))) as MobileLightBarCustomSettings;

                // customSettings is null when CustomAppSettings or Settings is null, through ?.,
                // or when no entry's runtime type is exactly MobileLightBarCustomSettings;
                // subclasses do not match.
                if (customSettings != null)
                    LoadCustomDefaults(customSettings);
                else
                    LoadClientDefaults();

                // On first launch the defaults are pushed to the hardware. On later launches the
                // hardware's current profile and timers are read back instead. Either way the
                // enabled state is derived from the profile shown.
                if (customResourceManager.IsFirstLaunch())
                {
                    Profile = CopyToProfile(_defaultProfile);
                    SendProfileToSDK();

                    // UpdateIdleTimer must run before the two sends because it fills the current
                    // timer strings they read.
                    UpdateIdleTimer((_defaultIdleTimerValues.Item1, _defaultIdleTimerValues.Item2));

                    SendIdleTimerToSdk(_currentAcTimerValue, true);
                    SendIdleTimerToSdk(_currentDcTimerValue, false);

                    // PopulateProfile builds the previous profile from the defaults and reads
                    // colours and effects out of Profile.
                    PopulateProfile();
                    DetermineEnabledStatus();
                }
                else
                {
                    // ReadCurrent returns the profile and, through the out tuple, the AC and DC
                    // idle seconds.
                    Profile = MobileLightbarSdk.ReadCurrent(_client, out var IdleTimer);
                    UpdateIdleTimer(IdleTimer);

                    PopulateProfile();
                    DetermineEnabledStatus();
                }

                // Commands are created only after state is loaded, and the event subscriptions
                // come last, so the handlers start receiving events only once the profile and
                // timers are in place.
                _selectColor = new DelegateCommand<Tuple<Color, int>>(ChooseNewColor);
                _resetAc = new DelegateCommand(RestoreAcDefaults);
                _resetDc = new DelegateCommand(RestoreDcDefaults);
                _sendToSdk = new DelegateCommand(SendProfileToSDK);

                _events.GetEvent<LightbarProfileNotificationEvent>().Subscribe(EnsureProfileObjectsMatch);
                _events.GetEvent<LightbarIdleTimerEvent>().Subscribe(UpdateIdleTimer);
            }
            catch (Exception e)
            {
                // On failure the detail view is cleared and the exception logged; commands and
                // subscriptions set later in the try are left unset.
                ErrorMessage = true;
                OpenDetailView = null;
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        private void LoadCustomDefaults(MobileLightBarCustomSettings customSettings)
        {
            // The custom settings supply the default profile, the timer option strings formatted
            // by IDLE_TIMER, and the default AC and DC seconds.
            _defaultProfile = MobileLightbarSdk.LoadDefaults(customSettings, IDLE_TIMER, out _initialIdleTimerOptions, out _defaultIdleTimerValues);
        }

        private void LoadClientDefaults()
        {
            // Without custom settings, the idle times offered are those of the module's default
            // custom settings.
            _defaultProfile = CreateDefaultProfile();
            _defaultIdleTimerValues = new Tuple<int, int>(AC_DEFAULT, DC_DEFAULT);
            _initialIdleTimerOptions = IDLE_TIMER.Options(MobileLightBarCustomSettings.GetDefaultSettingsDormeNo().IdleTimerValuesInSeconds);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handles SelectColor: Item1 is the colour and Item2 the tab index, 0 for AC and 1 for DC.
        /// </summary>
        private void ChooseNewColor(Tuple<Color, int> commandValues)
        {
            // A null parameter does nothing; an index other than 0 or 1 changes neither side but
            // still writes, sends and refreshes.
            if (commandValues == null) return;

            if (commandValues.Item2 == AC_UI_TAB_INDEX)
            {
                _acOldColor = AcColor;
                // Going through AcColor records the old colour and adds the pick to RecentColors.
                AcColor = commandValues.Item1;
                _acNewColor = commandValues.Item1;
                // The sliders are set through their fields, converted from bytes to percentages,
                // so SetProfileColors runs once below instead of once per channel.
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

            // The new slider values are written into Profile before it is sent.
            SetProfileColors();
            SendProfileToSDK();
            RefreshUI();
        }

        //updates idle timer if notification event is subscribed
        private void UpdateIdleTimer((int AcSecs, int DcSecs) IdleTimer)
        {
            // Timer values from the service or defaults that are not already offered are appended
            // so the combo box can show them. The additions go through the UI dispatcher because
            // this handler can be called from the event aggregator off the UI thread.
            // The list is rebuilt in ascending seconds order. This replaces the collection
            // instance, so the change is raised for AcTimerValues and DcTimerValues.
            _initialIdleTimerOptions = IDLE_TIMER.AddTimers(_initialIdleTimerOptions, IdleTimer.AcSecs, IdleTimer.DcSecs, a => Application.Current.Dispatcher.Invoke(a));
            RaisePropertyChanged(nameof(AcTimerValues));
            RaisePropertyChanged(nameof(DcTimerValues));

            // Find picks the option string for each side's seconds from the rebuilt list; the
            // fields are set directly, so the setters do not send the timers back to the service.
            _currentAcTimerValue = IDLE_TIMER.Find(AcTimerValues, IdleTimer.AcSecs);
            _currentDcTimerValue = IDLE_TIMER.Find(DcTimerValues, IdleTimer.DcSecs);
            RaisePropertyChanged(nameof(CurrentAcTimerValue));
            RaisePropertyChanged(nameof(CurrentDcTimerValue));
        }

        private int TimerStringToSeconds(string timerString)
        {
            return IDLE_TIMER.TimerStringToSeconds(timerString);
        }

        /// <summary>
        /// Keeps RecentColors as a queue of at most seven, oldest first. Example: with the seven
        /// starter colours, picking Pink removes Red from the front and appends Pink; picking
        /// Orange again changes nothing.
        /// </summary>
        private void UpdateRecentColors(Color newColor)
        {
            if (newColor == Colors.Black || newColor == Colors.Transparent || RecentColors.Contains(newColor))
                return;

            // The collection is bound to the UI, and this code is reached from the background send
            // task through the colour setters, so the change is marshalled to the dispatcher.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (RecentColors.Count >= 7)
                    RecentColors.Remove(RecentColors.First());

                RecentColors.Add(newColor);
            });
        }

        private void EnsureProfileObjectsMatch(LightbarProfile sdkProfile)
        {
            // Repopulating only on a real change prevents the notification from looping back into
            // another send.
            if (MobileLightbarSdk.SameProfile(sdkProfile, Profile))
                return;

            RepopulateProfile(sdkProfile);
        }

        private void RepopulateProfile(LightbarProfile profile)
        {
            // The current profile becomes the restore point before it is replaced.
            _previousProfile = CopyToProfile(_profile);

            // A copy is stored, so later edits do not change the incoming profile object.
            Profile = CopyToProfile(profile);
            GetProfileColors();

            // With the master on, both sides become restorable; otherwise the current per-side
            // flags are kept.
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
            // Effects are read after the flags because GetProfileEffects can switch a side on when
            // its effect is rainbow. Nothing is sent here.
            GetProfileEffects();
            RefreshUI();
        }

        private void PopulateProfile()
        {
            // The restore point comes from the defaults, not from the loaded profile, and both
            // sides are marked restorable.
            SetPreviousProfile();

            _acPreviouslyEnabled = true;
            _dcPreviouslyEnabled = true;

            GetProfileColors();
            GetProfileEffects();
            RefreshUI();
        }

        private void SetPreviousProfile()
        {
            // A copy, so the adjustments below leave the default profile untouched.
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
            // The side is chosen by reference identity against Profile's settings; any other
            // object returns without sending.
            if (setting == Profile.AcSetting)
            {
                // true restores the AC side from the previous profile, false the DC side.
                MobileLightbarSdk.RestoreSide(Profile, _previousProfile, true);
            }
            else if (setting == Profile.DcSetting)
            {
                MobileLightbarSdk.RestoreSide(Profile, _previousProfile, false);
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
            // ResetSide gets the defaults plus the current DC sliders, rainbow and breathing, so
            // DC is kept while AC returns to its defaults; RepopulateProfile only loads the
            // result, so the send at the end is needed.
            RepopulateProfile(MobileLightbarSdk.ResetSide(_defaultProfile, true, _dcRed, _dcGreen, _dcBlue, _dcRainbow, _breathingEnabled));

            // The AC timer goes back to its default while the DC timer keeps its current choice,
            // converted back to seconds; only the AC timer is sent.
            UpdateIdleTimer((_defaultIdleTimerValues.Item1, TimerStringToSeconds(_currentDcTimerValue)));
            SendIdleTimerToSdk(_currentAcTimerValue, true);
            SendProfileToSDK();
        }

        private void RestoreDcDefaults()
        {
            // Mirror of RestoreAcDefaults, with the AC values kept and the DC side and timer
            // reset.
            RepopulateProfile(MobileLightbarSdk.ResetSide(_defaultProfile, false, _acRed, _acGreen, _acBlue, _acRainbow, _breathingEnabled));

            UpdateIdleTimer((TimerStringToSeconds(_currentAcTimerValue), _defaultIdleTimerValues.Item2));
            SendIdleTimerToSdk(_currentDcTimerValue, false);
            SendProfileToSDK();
        }

        /// <summary>
        /// Uses the same reference check as RestorePreviousSettings; after zeroing,
        /// SetProfileColors writes the zero sliders into Profile.
        /// </summary>
        private void SetToBlack(LightbarSetting setting)
        {
            if (setting == Profile.AcSetting)
                DisableAc();
            else if (setting == Profile.DcSetting)
                DisableDc();
            else
                return;

            SetProfileColors();
        }

        /// <summary>
        /// Only a colour equal to Colors.Black counts as off; any other colour, however dark,
        /// counts as on.
        /// </summary>
        private bool isEnabled(Color color)
        {
            if (color == Colors.Black) return false;
            return true;
        }

        private void DetermineEnabledStatus()
        {
            // Uses the committed colours, so the result reflects what GetProfileColors last read.
            _acEnabled = isEnabled(AcColor);
            _dcEnabled = isEnabled(DcColor);
            _lightbarEnabled = _acEnabled || _dcEnabled;
        }

        private void DisableAc()
        {
            // TurnOff with true acts on the AC side of Profile; the sliders and rainbow flag are
            // zeroed to match, and breathing is cleared here as well.
            MobileLightbarSdk.TurnOff(Profile, true);
            _acRed = OFF_INT;
            _acGreen = OFF_INT;
            _acBlue = OFF_INT;
            _acRainbow = false;
            _breathingEnabled = false;
        }

        private void DisableDc()
        {
            // Breathing is left alone for the DC side.
            MobileLightbarSdk.TurnOff(Profile, false);
            _dcRed = OFF_INT;
            _dcGreen = OFF_INT;
            _dcBlue = OFF_INT;
            _dcRainbow = false;
        }

        //this is just a method that sets the lightbar profile to be completely off, while maintaining the previous state
        private void DisableLightbar()
        {
            DisableAc();
            DisableDc();
            SetProfileColors();
            // One send after both sides are cleared.
            SendProfileToSDK();
        }

        private LightbarSetting CopySetting(LightbarSetting setting)
        {
            return MobileLightbarSdk.CopySetting(setting);
        }

        //this copies to a profile upon event changes
        private LightbarProfile CopyToProfile(LightbarProfile sourceProf)
        {
            // The current enabled flags and the previous and default profiles are passed along
            // with the source.
            return MobileLightbarSdk.CopyToProfile(sourceProf, AcEnabled, DcEnabled, _previousProfile, _defaultProfile);
        }

        private void GetProfileColors()
        {
            // Fields are written directly, so no slider setter runs SetProfileColors and no recent
            // colour is added; callers raise notifications through RefreshUI.
            _acRed = Profile.AcSetting.R_Brightness;
            _acGreen = Profile.AcSetting.G_Brightness;
            _acBlue = Profile.AcSetting.B_Brightness;
            _acColor = Color.FromRgb(GetByte(AcRed), GetByte(AcGreen), GetByte(AcBlue));
            // Pending equals committed, so nothing is pending after a load.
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
            // Both sides are written every time, whichever slider moved.
            MobileLightbarSdk.SetColors(Profile, AcRed, AcGreen, AcBlue, DcRed, DcGreen, DcBlue);
            AcNewColor = Color.FromRgb(GetByte(AcRed), GetByte(AcGreen), GetByte(AcBlue));
            DcNewColor = Color.FromRgb(GetByte(DcRed), GetByte(DcGreen), GetByte(DcBlue));
        }

        public void SendProfileToSDK()
        {
            // Fire and forget: the caller returns at once and Profile is read when the task runs,
            // so edits made before then are included.
            Task.Run(() =>
            {
                try
                {
                    _client.SetLightbarProfile(Profile);

                    // The pending colours become committed only after a successful send, which
                    // also updates RecentColors.
                    if (AcColor != _acNewColor)
                        AcColor = _acNewColor;

                    if (DcColor != _dcNewColor)
                        DcColor = _dcNewColor;

                    // RefreshUI raises the property notifications from the worker thread.
                    RefreshUI();
                }
                catch (Exception e)
                {
                    _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);

                    try
                    {
                        // The client is fetched again from its source so the next send can use it;
                        // the failed profile is not resent.
                        _client = _clientgenerator.Client;
                    }
                    catch
                    {
                        // If that also fails, the original send exception is logged again.
                        _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                    }
                }
            }).ConfigureAwait(false);
        }

        private byte GetByte(int c)
        {
            // Converts a slider percentage to a colour byte; ReturnInt below does the reverse.
            return MobileLightbarSdk.ToByte(c);
        }

        private int ReturnInt(byte b)
        {
            return MobileLightbarSdk.ToPercent(b);
        }

        /// <summary>
        /// Loads rainbow and breathing state from Profile, but only while the master switch is on;
        /// otherwise every effect is cleared.
        /// </summary>
        private void GetProfileEffects()
        {
            if (LightbarEnabled)
            {
                _breathingEnabled = Profile.BreathingEnable;
                // Only Off and Rainbow are handled; any other effect leaves the rainbow flag as it
                // was.
                switch (Profile.AcSetting.Effect)
                {
                    case LightBarEffect.Off: _acRainbow = false; break;
                    // The AC case goes through the property, so it also writes the effect back
                    // with SetRainbow and sends the profile; the DC case sets the field only.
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

            // A rainbow side counts as enabled even when its colour is black.
            if (_acRainbow)
                _acEnabled = true;

            if (_dcRainbow)
                _dcEnabled = true;
        }

        private LightbarProfile CreateDefaultProfile()
        {
            return MobileLightbarSdk.CreateDefaultProfile();
        }

        private void SendIdleTimerToSdk(string timerValue, bool isAcTimer)
        {
            // IDLE_TIMER converts the timer string and sends it with the current client; true
            // targets AC, false DC.
            IDLE_TIMER.SendIdleTimerToSdk(_client, timerValue, isAcTimer);
        }

        private void RefreshUI()
        {
            // Raises every bound property because many methods write backing fields directly; it
            // is also called from the send task's worker thread.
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
