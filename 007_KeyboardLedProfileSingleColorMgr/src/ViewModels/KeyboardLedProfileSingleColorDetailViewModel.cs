/*
 * Backs a WPF detail card for a single-colour keyboard backlight that keeps separate colour,
 * brightness and idle-timer values for mains power (AC) and battery (DC), shows the side picked by
 * the power line status, and sends changes to the service client through
 * KeyboardLedProfileSingleColorSdk. The constructor builds fixed lists and the keyboard image. On
 * first launch it loads stored or default settings; otherwise it reads the live state from the
 * client. Only after that does it subscribe to service events. User commands edit the AC or DC
 * fields and mirror them into the Current* properties the view shows. Profile notifications arrive
 * on the publishing thread, are deep-copied, and are applied through the dispatcher captured at
 * construction.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using KeyboardLedProfileSingleColorMgr.Models;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using System.Windows;
using System.Threading.Tasks;
using CustomizationMgr.ViewModels;

namespace KeyboardLedProfileSingleColorMgr.ViewModels
{
    /// <summary>
    /// The base class receives the localized card title, the view name DETAIL_CARD_NAME and the
    /// icon type. INavigationAware lets Prism region navigation call back into this instance.
    /// </summary>
    public class KeyboardLedProfileSingleColorDetailViewModel : NavBaseSummaryViewModel, INavigationAware, IKeyboardLedProfileSingleColorViewModel
    {
        /// <summary>
        /// Read once, when the type is first used, so Application.Current must already exist with
        /// its resources loaded. A missing or non-string resource leaves the title null.
        /// </summary>
        private static readonly string CARD_TITLE_STRING = Application.Current.Resources["KeyboardLedTitle"] as string;

        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly INorrevanClient _client;
        private readonly ILoggerFacade _logger;

        /// <summary>
        /// Factor between the step count the client reports and the brightness value the view binds
        /// to. ReadInitValue and LoadCustomSettings multiply stored steps by it.
        /// </summary>
        private const int BrightnessLevel = KeyboardLedProfileSingleColorSdk.BrightnessLevel;
        private const IconType CARD_ICON_TYPE = IconType.customizationMgr;
        
        /// <summary>
        /// Starts true, but the constructor sets it to false before anything else, so the view
        /// first sees false.
        /// </summary>
        private bool _errorMessage = true;



        private BitmapImage _bmpKeyboard;
        private ObservableCollection<string> _idleTimeValues;
        /// <summary>
        /// Recent colour swatches in insertion order, oldest first, capped at seven entries by
        /// UpdateRecentColors.
        /// </summary>
        private ObservableCollection<Color> _recentColors;

        private bool _enable;
        private bool _isRainbowEffect;
        /// <summary>
        /// AC and DC colours hold full 0–255 byte channels. When a profile or setting is read, the
        /// profile's LimitedRGB channels are converted into these through ConvertLimitedRGBToColor.
        /// </summary>
        private Color _acColor;
        private Brush _acColorBrush;
        private Color _dcColor;
        private Brush _dcColorBrush;
        /// <summary>
        /// Mirror of whichever of the AC or DC colour PowerState selects; UpdateCurrentColor copies
        /// that side into it.
        /// </summary>
        private Color _currentColor;
        private Brush _currentColorBrush;
        /// <summary>
        /// Brush recorded after the last read, notification or apply. It stays put while
        /// CurrentColorBrush follows live edits.
        /// </summary>
        private Brush _oldColorBrush;
        private Color _colorGridColor;

        /// <summary>
        /// Brightness on the view's scale, not the client's step count; see BrightnessLevel.
        /// </summary>
        private int _acBrightness;
        private int _dcBrightness;
        /// <summary>
        /// Each idle time is paired with its index into IDLE_TIMER_VALUE, and the setters of either
        /// one update the other.
        /// </summary>
        private int _acIdleTimer;
        private int _acIdleTimerIndex;
        private int _dcIdleTimer;
        private int _dcIdleTimerIndex;

        public bool ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        public BitmapImage BmpKeyboard
        {
            get => _bmpKeyboard;
            set => SetProperty(ref _bmpKeyboard, value);
        }

        public ObservableCollection<string> IdleTimeValues
        {
            get => _idleTimeValues;
            set => SetProperty(ref _idleTimeValues, value);
        }

        public ObservableCollection<Color> RecentColors
        {
            get => _recentColors;
            set => SetProperty(ref _recentColors, value);
        }

        /// <summary>
        /// These limits match the byte range of one colour channel.
        /// </summary>
        private int _colorMax = 255;
        public int ColorMax
        {
            get => _colorMax;
            set => SetProperty(ref _colorMax, value);
        }

        private int _colorMin = 0;
        public int ColorMin
        {
            get => _colorMin;
            set => SetProperty(ref _colorMin, value);
        }

        public bool Enable
        {
            get => _enable;
            set => SetProperty(ref _enable, value);
        }

        public bool IsRainbowEffect
        {
            get => _isRainbowEffect;
            set => SetProperty(ref _isRainbowEffect, value);
        }

        /// <summary>
        /// Not stored on its own: it is derived from _isRainbowEffect. Toggling IsRainbowEffect in
        /// the view therefore changes the effect that EffectChangeCommand and
        /// ApplyKeyboardLedProfileSingleColorCommand send.
        /// </summary>
        private RGBKeyboardEffectSingleColor Effect
        {
            get
            {
                return _isRainbowEffect ? RGBKeyboardEffectSingleColor.RainbowCycle : RGBKeyboardEffectSingleColor.Monocolor;
            }
            set
            {
                // Any value other than RainbowCycle maps to false, meaning Monocolor. SetProperty
                // reports the change under the caller's name, Effect, so bindings on
                // IsRainbowEffect are not notified by this setter.
                if (value == RGBKeyboardEffectSingleColor.RainbowCycle)
                    SetProperty(ref _isRainbowEffect, true);
                else
                    SetProperty(ref _isRainbowEffect, false);

            }
        }

        public Color AcColor 
        { 
            get => _acColor; 
            set => SetProperty(ref _acColor, value); 
        }
        /// <summary>
        /// Each channel setter rebuilds the whole colour and creates a fresh brush. SetProperty
        /// reports both changes under the name AcColorR, so AcColorBrush is raised by hand. A new
        /// brush instance is made on every set, even when the channel value does not change.
        /// </summary>
        public byte AcColorR 
        { 
            get => _acColor.R; 
            set
            {
                SetProperty(ref _acColor, Color.FromRgb(value, _acColor.G, _acColor.B));
                SetProperty(ref _acColorBrush, new SolidColorBrush(AcColor));
                RaisePropertyChanged(nameof(AcColorBrush));
            }
        }
        public byte AcColorG 
        { 
            get => _acColor.G; 
            set
            {
                SetProperty(ref _acColor, Color.FromRgb(_acColor.R, value, _acColor.B));
                SetProperty(ref _acColorBrush, new SolidColorBrush(AcColor));
                RaisePropertyChanged(nameof(AcColorBrush));
            }
        }
        public byte AcColorB 
        { 
            get => _acColor.B; 
            set
            {
                SetProperty(ref _acColor, Color.FromRgb(_acColor.R, _acColor.G, value));
                SetProperty(ref _acColorBrush, new SolidColorBrush(AcColor));
                RaisePropertyChanged(nameof(AcColorBrush));
            }
        }
        public Brush AcColorBrush {
            get => _acColorBrush; 
            set => SetProperty(ref _acColorBrush, value); 
        }

        

        public Color DcColor 
        { 
            get => _dcColor; 
            set => SetProperty(ref _dcColor, value); 
        }
        /// <summary>
        /// Same pattern as the AC channels. A fresh DcColorBrush is created on each set and raised
        /// explicitly, because SetProperty reports it under DcColorR.
        /// </summary>
        public byte DcColorR 
        {
            get => _dcColor.R;
            set
            {
                SetProperty(ref _dcColor, Color.FromRgb(value, _dcColor.G, _dcColor.B));
                SetProperty(ref _dcColorBrush, new SolidColorBrush(DcColor));
                RaisePropertyChanged(nameof(DcColorBrush));
            }
        }
        public byte DcColorG 
        { 
            get => _dcColor.G; 
            set
            {
                SetProperty(ref _dcColor, Color.FromRgb(_dcColor.R, value, _dcColor.B));
                SetProperty(ref _dcColorBrush, new SolidColorBrush(DcColor));
                RaisePropertyChanged(nameof(DcColorBrush));
            }
        }
        public byte DcColorB 
        { 
            get => _dcColor.B; 
            set
            {
                SetProperty(ref _dcColor, Color.FromRgb(_dcColor.R, _dcColor.G, value));
                SetProperty(ref _dcColorBrush, new SolidColorBrush(DcColor));
                RaisePropertyChanged(nameof(DcColorBrush));
            }
        }
        public Brush DcColorBrush 
        { 
            get => _dcColorBrush; 
            set => SetProperty(ref _dcColorBrush, value); 
        }



        public Color CurrentColor { 
            get => _currentColor; 
            set => SetProperty(ref _currentColor, value); 
        }
        /// <summary>
        /// These setters notify under their own name and under CurrentColor. The rebuilt
        /// _currentColorBrush is stored directly, so a refresh of the brush binding comes from
        /// setting CurrentColorBrush or raising it, as ReadInitValue does.
        /// </summary>
        public byte CurrentColorR
        {
            get => _currentColor.R;
            set
            {
                SetProperty(ref _currentColor, Color.FromRgb(value, _currentColor.G, _currentColor.B));
                SetProperty(ref _currentColorBrush, new SolidColorBrush(CurrentColor));
                RaisePropertyChanged(nameof(CurrentColor));
            }
        }
        public byte CurrentColorG
        {
            get => _currentColor.G;
            set
            {
                SetProperty(ref _currentColor, Color.FromRgb(_currentColor.R, value, _currentColor.B));
                SetProperty(ref _currentColorBrush, new SolidColorBrush(CurrentColor));
                RaisePropertyChanged(nameof(CurrentColor));
            }
        }
        public byte CurrentColorB
        {
            get => _currentColor.B;
            set
            {
                SetProperty(ref _currentColor, Color.FromRgb(_currentColor.R, _currentColor.G, value));
                SetProperty(ref _currentColorBrush, new SolidColorBrush(CurrentColor));
                RaisePropertyChanged(nameof(CurrentColor));
            }
        }
        public Brush CurrentColorBrush
        {
            get => _currentColorBrush;
            set => SetProperty(ref _currentColorBrush, value);
        }    

        public Brush OldColorBrush
        {
            get => _oldColorBrush;
            set => SetProperty(ref _oldColorBrush, value);
        }

        /// <summary>
        /// Colour chosen in the colour grid; SetColorGridCommand copies it into the AC or DC
        /// colour.
        /// </summary>
        public Color ColorGridColor
        {
            get => _colorGridColor;
            set => SetProperty(ref _colorGridColor, value);
        }

        public int AcBrightness { 
            get => _acBrightness; 
            set => SetProperty(ref _acBrightness, value); 
        }

        public int DcBrightness { 
            get => _dcBrightness; 
            set => SetProperty(ref _dcBrightness, value); 
        }

        public int AcIdleTimer
        {
            get => _acIdleTimer;
            set
            {
                // Looks the time up in IDLE_TIMER_VALUE to keep the index in step; for example,
                // setting 30 stores the position of 30 in that list. The second SetProperty
                // reports under AcIdleTimer, so AcIdleTimerIndex is raised by hand.
                SetProperty(ref _acIdleTimer, value);
                SetProperty(ref _acIdleTimerIndex, Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE.IndexOf(value));
                RaisePropertyChanged(nameof(AcIdleTimerIndex));
            }
        }
        public int AcIdleTimerIndex
        {
            get => _acIdleTimerIndex;
            set
            {
                // The time is read straight from IDLE_TIMER_VALUE, so the index must lie inside
                // that list or the indexer throws. Both SetProperty calls report under the name
                // AcIdleTimerIndex.
                SetProperty(ref _acIdleTimerIndex, value);
                SetProperty(ref _acIdleTimer, Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE[value]);
            }
        }
        public int DcIdleTimer
        {
            get => _dcIdleTimer;
            set
            {
                // DC counterpart of AcIdleTimer: it keeps DcIdleTimerIndex in step and raises it
                // by hand.
                SetProperty(ref _dcIdleTimer, value);
                SetProperty(ref _dcIdleTimerIndex, Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE.IndexOf(value));
                RaisePropertyChanged(nameof(DcIdleTimerIndex));
            }
        }

        public int DcIdleTimerIndex
        {
            get => _dcIdleTimerIndex;
            set
            {
                // DC counterpart of AcIdleTimerIndex; the index must lie inside IDLE_TIMER_VALUE.
                SetProperty(ref _dcIdleTimerIndex, value);
                SetProperty(ref _dcIdleTimer, Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE[value]);
            }
        }        

        /// <summary>
        /// Sampled in the constructor and again on each profile notification. Online selects the AC
        /// values; any other status, offline or unknown, selects DC.
        /// </summary>
        private System.Windows.Forms.PowerLineStatus PowerState { get; set; }
        /// <summary>
        /// Dispatcher of the thread that constructs this view model. Service notifications are
        /// moved onto it.
        /// </summary>
        private System.Windows.Threading.Dispatcher UiDispatcher { get; set; }

        public DelegateCommand ApplyKeyboardLedProfileSingleColorCommand { get; set; }
        public DelegateCommand EnableKeyboardLedsCommand { get; set; }
        public DelegateCommand SetAcIdleTimerValueCommand { get; set; }
        public DelegateCommand SetDcIdleTimerValueCommand { get; set; }
        public DelegateCommand SetAcKeyboardBrightnessCommand { get; set; }
        public DelegateCommand SetDcKeyboardBrightnessCommand { get; set; }
        public DelegateCommand SetColorGridCommand { get; set; }
        public DelegateCommand<object> SetColorCommand { get; set; }
        public DelegateCommand<object> SetAcColorCommand { get; set; }
        public DelegateCommand<object> SetDcColorCommand { get; set; }
        public DelegateCommand EffectChangeCommand { get; set; }
        public DelegateCommand RestoreDefaultCommand { get; set; }

        /// <summary>
        /// Working profile handed to every SDK call. The constructor leaves it non-null, and each
        /// profile notification replaces it with a copy.
        /// </summary>
        private KeyboardLedProfileSingleColor proFile = null;
        private const string DETAIL_CARD_NAME = "KeyboardLedProfileSingleColorDetailView";

        public KeyboardLedProfileSingleColorDetailViewModel(ICustomResourceManager customResourceManager, IEventAggregator events, IRegionManager regionMgr, ILoggerFacade logger, ICustomResourceManager resourceManager, INorrevanClient client)
            : base(regionMgr, resourceManager, KeyboardLedProfileSingleColorDetailViewModel.CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {

            this.ErrorMessage = false;

            this._events = events;
            this._resourceManager = resourceManager;
            this._client = client;
            this._logger = logger;

            // Fourteen display labels built from localized unit strings, in ascending duration,
            // starting with the never option.
            this.IdleTimeValues = new ObservableCollection<string>() {
                Language("KeyboardIdleTimerNever"),
                $"5 {Language("KeyboardIdleTimerSec")}",
                $"10 {Language("KeyboardIdleTimerSec")}",
                $"15 {Language("KeyboardIdleTimerSec")}",
                $"30 {Language("KeyboardIdleTimerSec")}",
                $"45 {Language("KeyboardIdleTimerSec")}",
                $"1 {Language("KeyboardIdleTimerMin")}",
                $"2 {Language("KeyboardIdleTimerMin")}",
                $"5 {Language("KeyboardIdleTimerMin")}",
                $"10 {Language("KeyboardIdleTimerMin")}",
                $"30 {Language("KeyboardIdleTimerMin")}",
                $"1 {Language("KeyboardIdleTimerHour")}",
                $"2 {Language("KeyboardIdleTimerHours")}",
                $"3 {Language("KeyboardIdleTimerHours")}"
            };

            // Seeds seven swatches, so the list is already at its cap and the first new colour
            // applied evicts Red.
            this.RecentColors = new ObservableCollection<Color>()
            {
                Colors.Red, Colors.Orange, Colors.Yellow,
                Colors.Green, Colors.Blue, Colors.Indigo,
                Colors.White
            };

            // UriSource must be set between BeginInit and EndInit. The pack URI loads Keyboard.png
            // embedded in this assembly.
            this.BmpKeyboard = new BitmapImage();
            this.BmpKeyboard.BeginInit();
            this.BmpKeyboard.UriSource = new Uri("pack://application:,,,/KeyboardLedProfileSingleColorMgr;component/Resources/Keyboard.png");
            this.BmpKeyboard.EndInit();

            this.PowerState = System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus;
            // Must run on the UI thread, since later notifications are marshalled to whichever
            // dispatcher is captured here.
            this.UiDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            // Initialize
            if (_resourceManager.IsFirstLaunch())
            {
                // It reads AcIdleTimer and DcIdleTimer before either branch assigns them. Because
                // it is async void, its client calls may finish after the constructor returns.
                SetIdleTimerfromjson();

                // The commands are created before proFile is assigned. Their lambdas read proFile
                // only when executed, so they see the profile assigned just below.
                this.InitCommand();

                this.proFile = new KeyboardLedProfileSingleColor();
                this.proFile.AcColor = new LimitedRGB();
                this.proFile.DcColor = new LimitedRGB();

                // Applies stored or default settings to the view and sends them to the client on a
                // background task.
                this.LoadCustomSettings(_resourceManager);
            }
            else
            {
                SetIdleTimerfromjson();
                // Populates the fields from the client's current state before the commands exist.
                this.ReadInitValue();
                this.InitCommand();
            }


            // The true argument makes Prism keep a strong reference to each handler. The
            // aggregator therefore keeps this view model alive for as long as these subscriptions
            // exist.
            this._events.GetEvent<CurrentKeyboardLedProfileSingleColorNotificationEvent>().Subscribe(this.CurrentKeyboardLedProfileSingleColorNotification, true);
            this._events.GetEvent<EnableKeyboardLedsNotificationEvent>().Subscribe(this.EnableKeyboardLedsNotification, true);
            this._events.GetEvent<IdleTimerNotificationEvent>().Subscribe(this.IdleTimerNotification, true);
            this._events.GetEvent<KeyboardBrightnessEvent>().Subscribe(this.KeyboardBrightness, true);

            // These two subscriptions use Prism's default weak reference.
            this._events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
            this._events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles); ;
        }

        /// <summary>
        /// Read Init value by client
        /// </summary>
        private void ReadInitValue()
        {
            this.Enable = this._client.Client.GetKeyboardLedsPower();


            // The client may return null. A null profile, or null colour sets within it, are
            // filled in below.
            this.proFile = this._client.Client.GetCurrentKeyboardLedProfileSingleColor();


            var idleTimer = this._client.Client.GetIdleTimerValue();
            this.AcIdleTimer = idleTimer.Item1;
            this.DcIdleTimer = idleTimer.Item2;


            var brightness = this._client.Client.GetKeyboardBrightness();
            // The client reports steps, and multiplying by BrightnessLevel puts them on the view's
            // scale; a step of 2 becomes 2 × BrightnessLevel.
            this.AcBrightness = brightness.Item1 * BrightnessLevel;
            this.DcBrightness = brightness.Item2 * BrightnessLevel;

            // Converter
            if (this.proFile != null && this.proFile.AcColor == null)
                this.proFile.AcColor = new LimitedRGB();

            if (this.proFile != null && this.proFile.DcColor == null)
                this.proFile.DcColor = new LimitedRGB();

            // With no profile from the client, fixed values are used: blue channel 100 on both
            // sides, brightness 50, AC idle 0 and DC idle 30. These overwrite the power state and
            // brightness just read.
            if (this.proFile == null)
            {
                this.proFile = new KeyboardLedProfileSingleColor();
                this.proFile.AcColor = new LimitedRGB();
                this.proFile.DcColor = new LimitedRGB();
                this.IsRainbowEffect = false;
                this.AcColorR = 0;
                this.AcColorG = 0;
                this.AcColorB = 100;
                this.DcColorR = 0;
                this.DcColorG = 0;
                this.DcColorB = 100;
                this.Enable = true;
                this.AcBrightness = 50;
                this.DcBrightness = 50;
                this.AcIdleTimer = 0;
                this.DcIdleTimer = 30;
            }
            else if (this.proFile.Effect == RGBKeyboardEffectSingleColor.Monocolor)
            {
                this.IsRainbowEffect = false;
                this.AcColorR = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Red);
                this.AcColorG = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Green);
                this.AcColorB = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Blue);
                this.DcColorR = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Red);
                this.DcColorG = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Green);
                this.DcColorB = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Blue);
            }
            else if (this.proFile.Effect == RGBKeyboardEffectSingleColor.RainbowCycle)
            {
                this.IsRainbowEffect = true;
                this.AcColorR = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Red);
                this.AcColorG = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Green);
                this.AcColorB = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Blue);
                this.DcColorR = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Red);
                this.DcColorG = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Green);
                this.DcColorB = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Blue);
            }

            this.UpdateCurrentColor();
            // Snapshots the brush now shown. The explicit raise below notifies CurrentColorBrush
            // even when its reference did not change.
            this.OldColorBrush = this.CurrentColorBrush;

            RaisePropertyChanged(nameof(CurrentColorBrush));
        }

        private void InitCommand()
        {
            // Commits the edited CurrentColor to the side PowerState selects, then sends the whole
            // profile. The other side's colour and both brightness values are resent as well.
            this.ApplyKeyboardLedProfileSingleColorCommand = new DelegateCommand(() =>
            {
                
                
                if (this.PowerState == System.Windows.Forms.PowerLineStatus.Online)
                {
                    this.AcColorR = CurrentColor.R;
                    this.AcColorG = CurrentColor.G;
                    this.AcColorB = CurrentColor.B;
                    CurrentColorBrush = AcColorBrush;
                }
                else
                {
                    this.DcColorR = CurrentColor.R;
                    this.DcColorG = CurrentColor.G;
                    this.DcColorB = CurrentColor.B;
                    CurrentColorBrush = DcColorBrush;
                }
                this.SendKeyboardLedProfileSingleColorCommand(this.Effect, false);

                // Refreshes the Current* mirrors, records the colour in RecentColors, and
                // snapshots the brush now in effect.
                this.UpdateCurrentColor();
                this.UpdateRecentColors(CurrentColor);
                this.OldColorBrush = this.CurrentColorBrush;
            });

            // Sends Enable as bound at execution time; nothing is read back from the client
            // afterwards.
            this.EnableKeyboardLedsCommand = new DelegateCommand(() =>
            {
                this._client.Client.EnableKeyboardLeds(this.Enable);
            });

            // Both idle timer commands resolve the time from the selected index, not from
            // AcIdleTimer or DcIdleTimer.
            this.SetAcIdleTimerValueCommand = new DelegateCommand(() =>
            {
                SetAcIdleTimer();
            });

            this.SetDcIdleTimerValueCommand = new DelegateCommand(() =>
            {
                SetDcIdleTimer();
            });

            this.SetAcKeyboardBrightnessCommand = new DelegateCommand(() =>
            {
                // Brightness_AC keeps steps, as SendKeyboardLedProfileSingleColorCommand stores
                // them; the UI percent is turned into a step, so 50 becomes 2.
                KeyboardLedProfileSingleColorSdk.SetBrightness(this._client.Client, this.proFile, this.AcBrightness, true);
            });

            this.SetDcKeyboardBrightnessCommand = new DelegateCommand(() =>
            {
                // DC counterpart of the AC brightness command, passing false as the side flag.
                KeyboardLedProfileSingleColorSdk.SetBrightness(this._client.Client, this.proFile, this.DcBrightness, false);
            });

            // Changes the edited colour only. Nothing reaches the client until
            // ApplyKeyboardLedProfileSingleColorCommand or EffectChangeCommand runs.
            this.SetColorGridCommand = new DelegateCommand(() =>
            {
                if (this.PowerState == System.Windows.Forms.PowerLineStatus.Online)
                {
                    this.AcColorR = ColorGridColor.R;
                    this.AcColorG = ColorGridColor.G;
                    this.AcColorB = ColorGridColor.B;
                    this.CurrentColor = AcColor;
                }
                else
                {
                    this.DcColorR = ColorGridColor.R;
                    this.DcColorG = ColorGridColor.G;
                    this.DcColorB = ColorGridColor.B;
                    this.CurrentColor = DcColor;
                }
                this.UpdateCurrentColor();
            });

            // The parameter must be a boxed Color, or the cast in the AC or DC command throws.
            // Those two commands are assigned below but exist by the time this lambda runs.
            this.SetColorCommand = new DelegateCommand<object>((s) =>
            {
                // update a and dc by power line state
                if (this.PowerState == System.Windows.Forms.PowerLineStatus.Online)
                {
                    this.SetAcColorCommand.Execute(s);
                }
                else
                {
                    this.SetDcColorCommand.Execute(s);
                }
                this.UpdateCurrentColor();
            });

            this.SetAcColorCommand = new DelegateCommand<object>((s) =>
            {
                // Sets the AC colour from the swatch and copies it into CurrentColor without
                // sending anything to the client.
                Color newColor = (Color)s;

                this.AcColorR = newColor.R;
                this.AcColorG = newColor.G;
                this.AcColorB = newColor.B;
                this.CurrentColor = AcColor;
            });
            this.SetDcColorCommand = new DelegateCommand<object>((s) =>
            {
                // DC counterpart of SetAcColorCommand; it also sends nothing to the client.
                Color newColor = (Color)s;

                this.DcColorR = newColor.R;
                this.DcColorG = newColor.G;
                this.DcColorB = newColor.B;
                this.CurrentColor = DcColor;
            });

            this.EffectChangeCommand = new DelegateCommand(() =>
            {
                // Resends the profile with the effect derived from IsRainbowEffect, together with
                // the current colours and brightness.
                this.SendKeyboardLedProfileSingleColorCommand(this.Effect, false);
            });

            this.RestoreDefaultCommand = new DelegateCommand(() =>
            {
                // Reloads the stored custom settings, or the defaults if none exist, and sends
                // them to the client. The current proFile is reused.
                this.LoadCustomSettings(_resourceManager);
            });
        }

        private async void SetIdleTimerfromjson()
        {
            // Asks IdleTimerPreSettings for each side's saved index, passing the current property
            // value, a key name and a fallback of 0 or 30.
            int AC_Index = await IdleTimerPreSettings.LoadSettingfromjson(AcIdleTimer, "AcIdleTimer", 0);
            int DC_Index = await IdleTimerPreSettings.LoadSettingfromjson(DcIdleTimer, "DcIdleTimer", 30);
            // Both values go to the client, AC first, only when neither result is -1. A -1 on
            // either side skips both calls.
            if(AC_Index!=-1 && DC_Index != -1)
            {
                this._client.Client.SetIdleTimerValue(AC_Index, true);
                this._client.Client.SetIdleTimerValue(DC_Index, false);
            }

        }

        private void SendKeyboardLedProfileSingleColorCommand(RGBKeyboardEffectSingleColor effect, bool defaultCommand = false)
        {
            // Passes both full-range colours and both brightness values on the view's scale,
            // together with the working profile.
            KeyboardLedProfileSingleColorSdk.ApplyProfile(this._client.Client, this.proFile, effect,
                this.AcColor.R, this.AcColor.G, this.AcColor.B, this.DcColor.R, this.DcColor.G, this.DcColor.B,
                this.AcBrightness, this.DcBrightness);
        }

        /// <summary>
        /// Copies the side PowerState picks into the Current* properties. The channel setters run
        /// last and replace CurrentColorBrush with a new brush of the same colour.
        /// </summary>
        private void UpdateCurrentColor()
        {
            if (this.PowerState == System.Windows.Forms.PowerLineStatus.Online)
            {
                this.CurrentColor = this.AcColor;
                this.CurrentColorBrush = this.AcColorBrush;
                this.CurrentColorR = this.AcColorR;
                this.CurrentColorG = this.AcColorG;
                this.CurrentColorB = this.AcColorB;
            }
            else
            {
                this.CurrentColor = this.DcColor;
                this.CurrentColorBrush = this.DcColorBrush;
                this.CurrentColorR = this.DcColorR;
                this.CurrentColorG = this.DcColorG;
                this.CurrentColorB = this.DcColorB;
            }
        }

        private void UpdateProfileToUI(KeyboardLedProfileSingleColor profile)
        {
            // Copied without BrightnessLevel scaling, because the caller has already passed this
            // copy through StepsToPercent.
            this.AcBrightness = profile.Brightness_AC;
            this.DcBrightness = profile.Brightness_DC;

            // Converter
            if (this.proFile.AcColor == null)
                this.proFile.AcColor = new LimitedRGB();

            if (this.proFile.DcColor == null)
                this.proFile.DcColor = new LimitedRGB();

            // Colours are read from the proFile field; the only caller passes that same field as
            // the profile.
            if (this.proFile.Effect == RGBKeyboardEffectSingleColor.Monocolor)
            {

                this.AcColorR = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Red);
                this.AcColorG = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Green);
                this.AcColorB = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Blue);
                this.DcColorR = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Red);
                this.DcColorG = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Green);
                this.DcColorB = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Blue);
            }
            else if (this.proFile.Effect == RGBKeyboardEffectSingleColor.RainbowCycle)
            {

                this.AcColorR = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Red);
                this.AcColorG = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Green);
                this.AcColorB = this.ConvertLimitedRGBToColor(this.proFile.AcColor.Blue);
                this.DcColorR = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Red);
                this.DcColorG = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Green);
                this.DcColorB = this.ConvertLimitedRGBToColor(this.proFile.DcColor.Blue);
            }
            this.UpdateCurrentColor();

            this.OldColorBrush = this.CurrentColorBrush;
        }

        private void UpdateRecentColors(Color newColor)
        {

            // Black, transparent and any colour already listed are ignored. Otherwise, when seven
            // entries exist, the oldest is removed before the new colour is appended; applying
            // Pink to the seeded list drops Red and puts Pink last.
            if ((newColor == Colors.Black || newColor == Colors.Transparent) || RecentColors.Contains(newColor))
            {
                return;
            }

            // Invoke runs synchronously on the application dispatcher, so the bound collection is
            // changed on the UI thread even when the caller is not.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                // keep 7 items in queue
                if (RecentColors.Count >= 7)
                {
                    RecentColors.Remove(RecentColors.First());
                }

                RecentColors.Add(newColor);
            }));
        }

        /// <summary>
        /// Thin wrappers over the SDK conversions between the profile's channel values and byte
        /// channels.
        /// </summary>
        private int ConvertColorToLimitedRGB(byte value)
        {
            return KeyboardLedProfileSingleColorSdk.ConvertColorToLimitedRGB(value);
        }

        private byte ConvertLimitedRGBToColor(int value)
        {
            return KeyboardLedProfileSingleColorSdk.ConvertLimitedRGBToColor(value);
        }

        private string Language(string key)
        {
            // Returns null for a missing key or a non-string resource, and interpolating null into
            // a label yields no unit text.
            return Application.Current.Resources[key] as string;
        }

        /// <summary>
        /// Uses the first stored setting whose runtime type is exactly
        /// KeyboardLedProfileSingleColorCustomSettings. A null container, a null list or no match
        /// falls back to GetDefaultSettings. It always returns true.
        /// </summary>
        private bool LoadCustomSettings(ICustomResourceManager customResourceManager)
        {
            try
            {
                KeyboardLedProfileSingleColorCustomSettings customSetting = null;
                if (customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(KeyboardLedProfileSingleColorCustomSettings))) is KeyboardLedProfileSingleColorCustomSettings settings)
                {
                    customSetting = settings;
                }
                else
                {
                    customSetting = KeyboardLedProfileSingleColorCustomSettings.GetDefaultSettings();
                }

                this.Enable = customSetting.Enable;
                this.AcIdleTimer = customSetting.AcIdleTimer;
                this.DcIdleTimer = customSetting.DcIdleTimer;

                // Enum.Parse throws on an unknown effect name, and the catch below swallows it,
                // leaving the properties set before it in place. Effect's setter writes
                // _isRainbowEffect under the name Effect, so the next line finds the value
                // unchanged and raises nothing.
                this.Effect = (RGBKeyboardEffectSingleColor)Enum.Parse(typeof(RGBKeyboardEffectSingleColor), customSetting.KeyboardLedProfileSingleColor.Effect);

                // Evaluates to true only for RainbowCycle: RainbowCycle gives 1, hence true;
                // Monocolor gives 0, hence false.
                this.IsRainbowEffect = (this.Effect == RGBKeyboardEffectSingleColor.RainbowCycle ? 1 : 0) == 1 ? true : false;

                // Same step-to-view scaling as in ReadInitValue.
                this.AcBrightness = customSetting.KeyboardLedProfileSingleColor.Brightness_AC * BrightnessLevel;
                this.DcBrightness = customSetting.KeyboardLedProfileSingleColor.Brightness_DC * BrightnessLevel;

                // Assigning AcColor and DcColor directly does not refresh AcColorBrush or
                // DcColorBrush, unlike the per-channel setters, so they and the current colour are
                // rebuilt below.
                this.AcColor = Color.FromRgb(
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.AcColor.Red),
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.AcColor.Green),
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.AcColor.Blue));

                this.DcColor = Color.FromRgb(
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.DcColor.Red),
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.DcColor.Green),
                    this.ConvertLimitedRGBToColor(customSetting.KeyboardLedProfileSingleColor.DcColor.Blue));
                this.AcColorBrush = new SolidColorBrush(this.AcColor);
                this.DcColorBrush = new SolidColorBrush(this.DcColor);
                this.UpdateCurrentColor();

                // SendDefaults runs on a thread-pool task, so this method returns before the
                // client is updated. The continuation runs whether SendDefaults finished or threw,
                // and re-announces the brush and the effect flag.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    KeyboardLedProfileSingleColorSdk.SendDefaults(this._client.Client, this.proFile, customSetting);

                }).ContinueWith(task =>
                {
                    RaisePropertyChanged(nameof(CurrentColorBrush));
                    RaisePropertyChanged(nameof(IsRainbowEffect));
                });
                
            }
            catch (Exception)
            {
            }
            return true;
        }

        private void SetAcIdleTimer()
        {
            // Falls back to 0 when the index is at or past the end of IDLE_TIMER_VALUE; an index
            // equal to its count sends 0.
            int idleTime = 0;
            if (this.AcIdleTimerIndex < Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE.Count())
                idleTime = Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE[this.AcIdleTimerIndex];

            KeyboardLedProfileSingleColorSdk.SetIdleTimer(this._client.Client, idleTime, true);
        }

        private void SetDcIdleTimer()
        {
            // Same lookup for battery power, with 30 as the fallback time.
            int idleTime = 30;
            if (this.DcIdleTimerIndex < Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE.Count())
                idleTime = Converters.IdleTimerTimeToStringConverter.IDLE_TIMER_VALUE[this.DcIdleTimerIndex];

            KeyboardLedProfileSingleColorSdk.SetIdleTimer(this._client.Client, idleTime, false);
        }
        /// <summary>
        /// Shallow copy by reflection. T needs a public parameterless constructor, and every public
        /// property of obj's runtime type must exist on T with a setter, or the lookup or SetValue
        /// fails. Reference-typed properties end up shared.
        /// </summary>
        public T CopyClass<T>(T obj)
        {
            T ret = (T)Activator.CreateInstance(typeof(T));
            foreach (var p in obj.GetType().GetProperties())
            {
                var val = p.GetValue(obj);
                ret.GetType().GetProperty(p.Name).SetValue(ret, val);
            }
            return ret;
        }
        /// <summary>
        /// Round-trips the object through DataContractSerializer in memory, so the result shares no
        /// references with the source. Only members that serializer handles for T carry over.
        /// </summary>
        public T DeepCopy<T>(T other)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                serializer.WriteObject(stream, other);
                // Rewinds the stream so ReadObject starts at the first byte written.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        private void CurrentKeyboardLedProfileSingleColorNotification(KeyboardLedProfileSingleColor CurrentProfile)
        {
            // Refreshes PowerState, then works on a deep copy so that StepsToPercent does not
            // alter the payload other subscribers receive.
            PowerState = System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus;

            proFile = this.DeepCopy(CurrentProfile);
            KeyboardLedProfileSingleColorSdk.StepsToPercent(proFile);
            // Queued at Background priority, so this returns at once. The action reads the proFile
            // field when it runs, and a notification that replaces the field before then is the
            // one shown.
            this.UiDispatcher?.BeginInvoke(
                new Action(() => { UpdateProfileToUI(proFile); }),
                System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// These two handlers take no action, so only the profile and brightness notifications
        /// change this view model.
        /// </summary>
        private void EnableKeyboardLedsNotification(bool enable)
        {

        }

        private void IdleTimerNotification((int ac, int dc) idleTimerEvent)
        {

        }

        private void KeyboardBrightness((int ac, int dc) brightnessEvent)
        {
            // Runs synchronously on the UI thread. The service's brightness notification already
            // carries UI percent (0, 50 or 100, see VelnoNo.Constants.KeyboardBrightness).
            this.UiDispatcher.Invoke(new Action(() => {
                // The values are stored as received, without BrightnessLevel scaling.
                this.AcBrightness = brightnessEvent.ac;
                this.DcBrightness = brightnessEvent.dc;
            }));
        }

        private void OnNavigateToProfiles()
        {

        }

        private void OnNavigateToHome()
        {

        }


        public void OnNavigatedTo(NavigationContext navigationContext)
        {

        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true lets Prism reuse this instance for every navigation to the view
            // instead of creating a new one.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }

        private void SaveCurrentIndex(int index,string name)
        {
            // Stores an idle timer index under the given name through IdleTimerPreSettings.
            IdleTimerPreSettings.SerializeIndex(index, name);
        }
    }
}
