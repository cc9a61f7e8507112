/*
 * Drives the keyboard LED summary card for a single-color profile. The constructor wires commands
 * and event subscriptions, then reads power, profile and brightness from the injected client on a
 * worker thread and applies them on the UI thread. Commands push power and brightness back to the
 * client, and restore rebuilds a profile from stored custom settings or defaults and applies it.
 * Colors are held as 0-100 values and scaled to 0-255 brushes, and PowerState picks the AC or DC
 * brush.
 */
using CustomizationMgr.ViewModels;

namespace KeyboardLedProfileSingleColorMgr.ViewModels
{
    using Constants;
    using CustomizationMgr.Enums;
    using Models;
    using Infrastructure;
    using Infrastructure.Events;
    using Prism.Commands;
    using Prism.Events;
    using Prism.Logging;
    using Prism.Regions;
    using System;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using VelnoNo.Events;
    using CustomizationMgr.Interfaces;
    using VelnoNo.NorrevanService;
    using VelnoNo.Interfaces;

    public class KeyboardLedProfileSingleColorSummaryViewModel : NavBaseSummaryViewModel, INavigationAware
    {

        private const string DETAIL_CARD_NAME = KeyboardLedProfileSingleColorConstants.KEYBOARDLED_PROFILE_SINGLECOLOR_DETAIL_VIEW;

        private const IconType CARD_ICON_TYPE = IconType.Keyboard;

        private VelnoNo.Interfaces.INorrevanClient _client;

        private readonly IEventAggregator _events;

        private readonly ILoggerFacade _logger;

        private readonly ICustomResourceManager _resourceManager;
        
        /// <summary>
        /// Read once when the type is initialized, so Application.Current must exist with its
        /// resources loaded. A missing or non-string KeyboardLedTitle entry yields null, which then
        /// reaches the base constructor as the card title.
        /// </summary>
        private static readonly string CARD_TITLE_STRING = Application.Current.Resources["KeyboardLedTitle"] as string;

        private bool _errorMessage = true;
    public bool ErrorMessage
    {
        get => _errorMessage;
        set => SetProperty(ref _errorMessage, value);
    }

        /// <summary>
        /// Order matters here. InitCommand must run before a restore can execute
        /// EnableKeyboardLedsCommand, and UiDispatcher must be captured before ReadInitValue posts
        /// work to it. The constructor must also run on the UI thread, because
        /// Dispatcher.CurrentDispatcher belongs to the calling thread.
        /// </summary>
        public KeyboardLedProfileSingleColorSummaryViewModel(ICustomResourceManager customResourceManager, IEventAggregator events, IRegionManager regionMgr, ILoggerFacade logger, ICustomResourceManager resourceManager, VelnoNo.Interfaces.INorrevanClient client)
             : base(regionMgr, resourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            ErrorMessage = false;

            _events = events;

            _resourceManager = resourceManager;

            _client = client;

            _logger = logger;

            //初始化command
            InitCommand();

            //ui thread dispatcher
            UiDispatcher = Dispatcher.CurrentDispatcher;
            
            //keyboard show
            BmpKeyboard = new BitmapImage();
            BmpKeyboard.BeginInit();
            BmpKeyboard.UriSource = new Uri("pack://application:,,,/KeyboardLedProfileSingleColorMgr;component/Resources/Keyboard.png");
            BmpKeyboard.EndInit();

            //訂閱Primer開啟關閉的eventAggregator
            _events.GetEvent<EnableKeyboardLedsNotificationEvent>().Subscribe(EnableKeyboardLedsNotification, true);
            // Passing true, as these subscriptions do, keeps a strong reference to this
            // subscriber, so its handlers stay live even when nothing else holds the view model.
            // The two navigation subscriptions use Prism's default weak reference.
            _events.GetEvent<IdleTimerNotificationEvent>().Subscribe(IdleTimerNotification, true);
            _events.GetEvent<KeyboardBrightnessEvent>().Subscribe(KeyboardBrightness, true);
            _events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
            _events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles);
            _events.GetEvent<CurrentKeyboardLedProfileSingleColorNotificationEvent>().Subscribe(CurrentKeyboardLedProfileSingleColorNotification, true);

            //讀取初始值
            ReadInitValue();
  
        }

        /// <summary>
        /// Reads from the client on a worker thread so the constructor does not block, then applies
        /// the results through UiDispatcher. The task is not awaited, so an exception from a client
        /// call stays inside the task and the UI step never runs.
        /// </summary>
        private void ReadInitValue()
        {
            Task.Run(new Action(() =>
            {
                //取得所有設定值
                var client = _client.Client;

                Enable = client.GetKeyboardLedsPower();

                proFile = client.GetCurrentKeyboardLedProfileSingleColor();

                var t = client.GetIdleTimerValue();

                var bright = client.GetKeyboardBrightness();


                //由於綁定會修改UI，故需回到UI thread
                UiDispatcher.Invoke(new Action(() =>
                {
                    //一開始會有nul的error message   加入初始值可少完
                    AcBrightness = bright.Item1;
                    DcBrightness = bright.Item2;


                    // Missing color objects are replaced with new LimitedRGB instances so the
                    // Monocolor branch can read Red, Green and Blue directly.
                    if (proFile != null && proFile.AcColor == null) proFile.AcColor = new LimitedRGB();
                    if (proFile != null && proFile.DcColor == null) proFile.DcColor = new LimitedRGB();
                    
                    // With no profile, the card shows blue for both sources, powered on, with AC
                    // brightness 4 and DC brightness 2. These override the values just read from
                    // the device.
                    if (proFile == null)
                    {                     
                        IsRainbowEffect = false;
                        AcColorBrush = new SolidColorBrush(Colors.Blue);
                        DcColorBrush = new SolidColorBrush(Colors.Blue); 
                        Enable = true;
                        AcBrightness = 4;                      
                        DcBrightness = 2;                    
                    }
                    else  if (proFile.Effect == RGBKeyboardEffectSingleColor.Monocolor)
                    {
                        IsRainbowEffect = false;

                        AcColorBrush = new SolidColorBrush(Color.FromRgb(
                                                ConvertLimitedRGBToColor(proFile.AcColor.Red),
                                                ConvertLimitedRGBToColor(proFile.AcColor.Green),
                                                ConvertLimitedRGBToColor(proFile.AcColor.Blue)));

                        DcColorBrush = new SolidColorBrush(Color.FromRgb(
                                                ConvertLimitedRGBToColor(proFile.DcColor.Red),
                                                ConvertLimitedRGBToColor(proFile.DcColor.Green),
                                                ConvertLimitedRGBToColor(proFile.DcColor.Blue)));

                        
                    }
                    else if (proFile.Effect == RGBKeyboardEffectSingleColor.RainbowCycle)
                    {                      
                        // For RainbowCycle only the flag changes, and the brushes keep their
                        // previous values, which are null on this first load. Any other effect
                        // value leaves both the flag and the brushes untouched.
                        IsRainbowEffect = true;
                        
                    }

                    // PowerState still holds the enum default, Offline, unless a profile
                    // notification has already set it, so the DC brush is normally chosen here.
                    UpdateCurrentColor(); 
                }));
            }));
        }

        private bool _enable;
        public bool Enable
        {
            get => _enable;
            set => SetProperty(ref _enable, value);
        }

        private bool _isRainbowEffect;
        public bool IsRainbowEffect
        {
            get => _isRainbowEffect;
            set => SetProperty(ref _isRainbowEffect, value);
        }


        /// <summary>
        /// Derived from IsRainbowEffect rather than stored: RainbowCycle when the flag is set and
        /// Monocolor otherwise, so only these two effects can be represented. The setter writes the
        /// flag's backing field directly.
        /// </summary>
        private RGBKeyboardEffectSingleColor Effect
        {
            get => IsRainbowEffect ? RGBKeyboardEffectSingleColor.RainbowCycle : RGBKeyboardEffectSingleColor.Monocolor;
            set
            {
                if (value == RGBKeyboardEffectSingleColor.RainbowCycle)
                    SetProperty(ref _isRainbowEffect,true);
                else
                    SetProperty(ref _isRainbowEffect, false);
                      
            }
        }

        private Brush _acColorBrush;
        public Brush AcColorBrush
        {
            get => _acColorBrush;
            set => SetProperty(ref _acColorBrush, value);
        }

        private Brush _dcColorBrush;
        public Brush DcColorBrush
        {
            get => _dcColorBrush;
            set => SetProperty(ref _dcColorBrush, value);
        }

        private Brush _currentColorBrush;
        public Brush CurrentColorBrush
        {
            get => _currentColorBrush;
            set => SetProperty(ref _currentColorBrush, value);
        }


        private int _acBrightness;
        public int AcBrightness
        {
            get => _acBrightness;
            set => SetProperty(ref _acBrightness, value);
        }

        private int _dcBrightness;
        public int DcBrightness
        {
            get => _dcBrightness;
            set => SetProperty(ref _dcBrightness, value);
        }

        public DelegateCommand EnableKeyboardLedsCommand { get; set; }
        public DelegateCommand SetAcKeyboardBrightnessCommand { get; set; }
        public DelegateCommand SetDcKeyboardBrightnessCommand { get; set; }
        public DelegateCommand RestoreDefaultCommand { get; set; }
     

        private BitmapImage _bmpKeyboard;
        public BitmapImage BmpKeyboard
        {
            get => _bmpKeyboard;
            set => SetProperty(ref _bmpKeyboard, value);
        }

        private System.Windows.Forms.PowerLineStatus PowerState { get; set; }
        private Dispatcher UiDispatcher { get; set; }

        /// <summary>
        /// The last profile read from, received from or applied to the client. It is null until one
        /// is known, and notifications and restores replace it whole rather than merging into it.
        /// </summary>
        private KeyboardLedProfileSingleColor proFile = null;

        /// <summary>
        /// Initializes all of the Commands for the View
        /// </summary>
        private void InitCommand()
        {
            // Sends whatever Enable holds at execution time. SendRestoreSettting relies on this
            // after LoadCustomSettings has set Enable.
            EnableKeyboardLedsCommand = new DelegateCommand(() =>
            {
                var client = _client.Client;
                client.EnableKeyboardLeds(Enable);
            });
           
            // The brightness commands update proFile, when one is held, as well as the device.
            SetAcKeyboardBrightnessCommand = new DelegateCommand(() =>
            {
                var client = _client.Client;
                if (proFile != null) proFile.Brightness_AC = AcBrightness;
                // The boolean selects the power source, true for AC and false for DC, the same
                // convention SetIdleTimerValue uses in SendRestoreSettting.
                client.SetKeyboardBrightness(AcBrightness, true);
            });

            SetDcKeyboardBrightnessCommand = new DelegateCommand(() =>
            {
                var client = _client.Client;
                if (proFile != null) proFile.Brightness_DC = DcBrightness;
                client.SetKeyboardBrightness(DcBrightness, false);
            });
            
            RestoreDefaultCommand = new DelegateCommand(() =>
            {
                LoadCustomSettings(_resourceManager);
            });
        }
        
        private void UpdateCurrentColor()
        {           
            // Only Online selects the AC brush; Offline and Unknown both fall back to DC.
            if (PowerState == System.Windows.Forms.PowerLineStatus.Online)
            {
                CurrentColorBrush = AcColorBrush;
            }
            else
            {

                CurrentColorBrush = DcColorBrush;
            }
        }

        /// <summary>
        /// Reads brightness from its argument but effect and colors from the proFile field. Callers
        /// must therefore set proFile to the same profile first, as the profile notification does;
        /// a null proFile throws.
        /// </summary>
        private void UpdateProfileToUI(KeyboardLedProfileSingleColor profile)
        {
            AcBrightness = profile.Brightness_AC;
            DcBrightness = profile.Brightness_DC;

            if (proFile.AcColor == null) proFile.AcColor = new LimitedRGB();
            if (proFile.DcColor == null) proFile.DcColor = new LimitedRGB();

            if (proFile.Effect == RGBKeyboardEffectSingleColor.Monocolor)
            {
                IsRainbowEffect = false;

                AcColorBrush = new SolidColorBrush(Color.FromRgb(
                    ConvertLimitedRGBToColor(proFile.AcColor.Red),
                    ConvertLimitedRGBToColor(proFile.AcColor.Green),
                    ConvertLimitedRGBToColor(proFile.AcColor.Blue)));

                DcColorBrush = new SolidColorBrush(Color.FromRgb(
                    ConvertLimitedRGBToColor(proFile.DcColor.Red),
                    ConvertLimitedRGBToColor(proFile.DcColor.Green),
                    ConvertLimitedRGBToColor(proFile.DcColor.Blue)));
            }
            else if (proFile.Effect == RGBKeyboardEffectSingleColor.RainbowCycle)
            {
                IsRainbowEffect = true;

                AcColorBrush = new SolidColorBrush(Color.FromRgb(
                    ConvertLimitedRGBToColor(proFile.AcColor.Red),
                    ConvertLimitedRGBToColor(proFile.AcColor.Green),
                    ConvertLimitedRGBToColor(proFile.AcColor.Blue)));

                DcColorBrush = new SolidColorBrush(Color.FromRgb(
                    ConvertLimitedRGBToColor(proFile.DcColor.Red),
                    ConvertLimitedRGBToColor(proFile.DcColor.Green),
                    ConvertLimitedRGBToColor(proFile.DcColor.Blue)));
            }

            UpdateCurrentColor();
        }

        /// <summary>
        /// 預設load
        /// </summary>
        private bool LoadCustomSettings(ICustomResourceManager customResourceManager)
        {
            var keyboardledProfileSingleColorCustomSettings = new KeyboardLedProfileSingleColorCustomSettings();

            // Looks for a stored settings instance of exactly this type in
            // CustomAppSettings.Settings. If the settings object or list is null, or nothing
            // matches, GetDefaultSettings is used instead; a found instance is used by reference.
            var keyboardledSingleColorSettings = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(KeyboardLedProfileSingleColorCustomSettings))) as KeyboardLedProfileSingleColorCustomSettings;

            if (keyboardledSingleColorSettings != null)
            {
                keyboardledProfileSingleColorCustomSettings = keyboardledSingleColorSettings;
            }
            else
            {
                keyboardledProfileSingleColorCustomSettings = KeyboardLedProfileSingleColorCustomSettings.GetDefaultSettings();
            }

            Enable = keyboardledProfileSingleColorCustomSettings.Enable;

            // Enum.Parse throws if the stored Effect text is not a member name of
            // RGBKeyboardEffectSingleColor, which stops the restore before anything reaches the
            // client.
            Effect = (RGBKeyboardEffectSingleColor)Enum.Parse(typeof(RGBKeyboardEffectSingleColor), keyboardledProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Effect);

            IsRainbowEffect = false;

            AcBrightness = keyboardledProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Brightness_AC;

            DcBrightness = keyboardledProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Brightness_DC;


            // This only pushes values to the client. The color brushes keep their values and
            // change only in ReadInitValue or UpdateProfileToUI.
            SendRestoreSettting(keyboardledProfileSingleColorCustomSettings);


            return true;
        }

        /// <summary>
        /// Applies settings to the device in a fixed order: power through EnableKeyboardLedsCommand
        /// using the Enable just set, then the AC and DC idle timers, then a newly built profile
        /// that replaces proFile. Brightness and effect come from the view model's properties, not
        /// from the settings object.
        /// </summary>
        private void SendRestoreSettting(KeyboardLedProfileSingleColorCustomSettings settings)
        {
            // EC commande
            var client = _client.Client;
            EnableKeyboardLedsCommand.Execute();

            client.SetIdleTimerValue(settings.AcIdleTimer, true);
            client.SetIdleTimerValue(settings.DcIdleTimer, false);

            proFile = new KeyboardLedProfileSingleColor
            {
                AcColor = new LimitedRGB(),
                DcColor = new LimitedRGB(),
            };

            

            proFile.Effect = Effect;
            proFile.Brightness_AC = AcBrightness;
            proFile.Brightness_DC = DcBrightness;

            // Settings bytes go into the profile as they are and are read back as 0-100
            // percentages, so the default Blue of 100 becomes 255 on display.
            proFile.AcColor.Red = settings.KeyboardLedProfileSingleColor.AcColor.Red;
            proFile.AcColor.Green = settings.KeyboardLedProfileSingleColor.AcColor.Green;
            proFile.AcColor.Blue = settings.KeyboardLedProfileSingleColor.AcColor.Blue;

            proFile.DcColor.Red = settings.KeyboardLedProfileSingleColor.DcColor.Red;
            proFile.DcColor.Green = settings.KeyboardLedProfileSingleColor.DcColor.Green;
            proFile.DcColor.Blue = settings.KeyboardLedProfileSingleColor.DcColor.Blue;

            client.ApplyKeyboardLedProfileSingleColor(proFile);
        }


        /// <summary>
        /// Maps a 0-255 channel to a 0-100 percentage and bumps odd results to the next even
        /// number. For example, 128 gives 50.2, which rounds to 50 and stays; 130 gives 50.98,
        /// which rounds to 51 and becomes 52.
        /// </summary>
        private int ConvertColorToLimitedRGB(byte value)
        {
            int dimmerValue = Convert.ToInt16(Math.Round((value / 255.0) * 100));
            if ((dimmerValue % 2) > 0) dimmerValue++;
            return dimmerValue;
        }

        /// <summary>
        /// Scales a 0-100 percentage to a byte. Convert.ToByte rounds halves to even, so 50 gives
        /// 127.5 and then 128, while values outside 0 to 100 throw OverflowException.
        /// </summary>
        private byte ConvertLimitedRGBToColor(int value)
        {
            return Convert.ToByte((value * 0.01) * 255);
        }
        /// <summary>
        /// Handles a published profile on the UI thread: it samples the current power line status,
        /// replaces proFile and redraws. A null profile throws at the Effect cast.
        /// </summary>
        private void CurrentKeyboardLedProfileSingleColorNotification(KeyboardLedProfileSingleColor CurrentProfile)
        {
            UiDispatcher.Invoke(new Action(() =>
            {
                PowerState = System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus;

                proFile = CurrentProfile;

                //勾選
                IsRainbowEffect = Convert.ToBoolean((int)proFile.Effect);


                // Any nonzero effect value set the flag just above; UpdateProfileToUI then sets it
                // again for Monocolor and RainbowCycle.
                UpdateProfileToUI(proFile);                
            }));

        }

        /// <summary>
        /// Receives the published LED power state but does not apply it, so Enable changes only in
        /// ReadInitValue, LoadCustomSettings or through its public setter.
        /// </summary>
        private void EnableKeyboardLedsNotification(bool enable)
        {
            
        }

        private void IdleTimerNotification((int acValue, int dcValue) idleTimerEvent)
        {

        }


        /// <summary>
        /// Applies brightness published through KeyboardBrightnessEvent on the UI thread. Unlike
        /// the brightness commands, it leaves proFile unchanged.
        /// </summary>
        private void KeyboardBrightness((int ac, int dc) brightnessEvent)
        {

            UiDispatcher.Invoke(new Action(() =>
            {
                AcBrightness = brightnessEvent.ac;
                DcBrightness = brightnessEvent.dc;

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

        /// <summary>
        /// Returning true makes Prism reuse this existing instance for every navigation to the view
        /// instead of creating a new one.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

    }
}
