/*
 * View model for a light bar indicator settings page. It loads per-indicator settings through
 * LightBarIndicatorSdk, shows the active one as bindable properties, and sends edits back through
 * the client. The constructor builds localized option lists and color palettes, subscribes to
 * aggregator and power events, then runs Init to load settings, then InitCommand to create the
 * commands. currentSetting is the active indicator's setting, and indicatorSettingList caches one
 * setting per indicator type. UpdateIndicatorSettingToUI clears isProcessCommand while it copies a
 * setting into the properties, so SetLightbarSettingCommand returns without sending during that
 * copy. A profile section reads and writes a JSON settings file under the profile folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows;


using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Events;
using Prism.Logging;

using Microsoft.Win32;
using System.Windows.Interop;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using VelnoNo.Interfaces;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Newtonsoft.Json;
using System.Windows.Forms;
using Infrastructure.Models;
using Infrastructure.Events;
using LightBarIndicatorMgr.Models;
using CustomizationMgr.Models;
using Infrastructure;

namespace LightBarIndicatorMgr.ViewModels
{
    public class LightBarIndicatorDetailViewModel : BindableBase, INavigationAware
    {
        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly INorrevanClient _client;
        private readonly ILoggerFacade _logger;

		private const CustomizationMgr.Enums.IconType CARD_ICON_TYPE = CustomizationMgr.Enums.IconType.CUSTOM;
		/// <summary>
		/// Starts true, but the first step of the constructor sets it to false, so bindings first
		/// see false.
		/// </summary>
		private bool _errorMessage = true;
		public bool ErrorMessage
		{
			get { return _errorMessage; }
			set { SetProperty(ref _errorMessage, value); }
		}

		private ObservableCollection<string> _modes; 
		public ObservableCollection<string> Modes 
		{
			get { return _modes; }
            set { SetProperty(ref _modes, value); }
		}

		/// <summary>
		/// Two labels, plugged in and on battery; AcDcSetColorIndex 0 selects FirstColor for
		/// editing and any other index selects SecondColor.
		/// </summary>
		private ObservableCollection<string> _acDcColorState;
		public ObservableCollection<string> AcDcColorState
		{
			get { return _acDcColorState; }
			set { SetProperty(ref _acDcColorState, value); }
		}

		/// <summary>
		/// Three labels whose positions match AcDcOnOffIndex: 0 is plugged in only, 1 is battery
		/// only, 2 is both.
		/// </summary>
		private ObservableCollection<string> _acDcOnOff;
		public ObservableCollection<string> AcDcOnOff
		{
			get { return _acDcOnOff; }
			set { SetProperty(ref _acDcOnOff, value); }
		}

		/// <summary>
		/// Starts with seven colors; UpdateRecentColors keeps the count at seven by dropping the
		/// oldest entry before appending.
		/// </summary>
		private ObservableCollection<Color> _recentColors;
		public ObservableCollection<Color> RecentColors
        {
			get { return _recentColors; }
			set { SetProperty(ref _recentColors, value); }
		}

		private ObservableCollection<Color> _defaultColors;
		public ObservableCollection<Color> DefaultColors
		{
			get { return _defaultColors; }
			set { SetProperty(ref _defaultColors, value); }
		}

		/// <summary>
		/// Set from the result of LightBarIndicatorSdk.Load and from custom settings;
		/// EnableLightBarIndicatorCommand sends its current value.
		/// </summary>
		private bool _enable;
		public bool Enable
		{
			get { return _enable; }
            set { SetProperty(ref _enable, value); }
		}

		private bool _AcEnable;
		public bool AcEnable
		{
			get { return _AcEnable; }
			set { SetProperty(ref _AcEnable, value); }
		}

		/// <summary>
		/// Sent on its own by SetAcLightbarBrightnessCommand and together with the other values by
		/// SendLightbarSettingCommand; no range check is applied in this class.
		/// </summary>
		private int _AcBrightness;
		public int AcBrightness
		{
			get { return _AcBrightness; }
			set { SetProperty(ref _AcBrightness, value); }
		}

		private bool _DcEnable;
		public bool DcEnable
		{
			get { return _DcEnable; }
			set { SetProperty(ref _DcEnable, value); }
		}

		private int _DcBrightness;
		public int DcBrightness
		{
			get { return _DcBrightness; }
			set { SetProperty(ref _DcBrightness, value); }
		}

		/// <summary>
		/// Cleared for the whole of UpdateIndicatorSettingToUI so SetLightbarSettingCommand does
		/// nothing while properties are being loaded.
		/// </summary>
		private bool isProcessCommand = true;
		/// <summary>
		/// Color used while the power line status is Online; SecondColor is used for every other
		/// status, including Unknown.
		/// </summary>
		private Color _FirstColor;
		public Color FirstColor
		{
			get { return _FirstColor; }
			set { SetProperty(ref _FirstColor, value); }
		}

		private Color _SecondColor;
		public Color SecondColor
        {
			get { return _SecondColor; }
			set { SetProperty(ref _SecondColor, value); }
		}

		/// <summary>
		/// Zero-based position that IndicatorType maps to the enum by adding one; for example index
		/// 0 reads as (Indicator)1.
		/// </summary>
		private int _indicatorIndex;
		public int IndicatorIndex
		{
			get { return _indicatorIndex; }
			set { SetProperty(ref _indicatorIndex, value); }
		}

		/// <summary>
		/// SetProperty raises the change under the caller's name, IndicatorType, so the setter
		/// raises IndicatorIndex explicitly for views bound to the index.
		/// </summary>
		private Indicator IndicatorType
		{
			get { return (Indicator)(_indicatorIndex + 1); }
			set
			{
				SetProperty(ref _indicatorIndex, (int)value - 1);
                base.RaisePropertyChanged(nameof(IndicatorIndex));
			}
		}

		/// <summary>
		/// Read once in the constructor before Init and read again on each power status change.
		/// </summary>
		private System.Windows.Forms.PowerLineStatus PowerState { get; set; }

		/// <summary>
		/// Setting this index does not change AcEnable or DcEnable; SettingAcDcOnOffCommand maps
		/// the index to those flags.
		/// </summary>
		public int AcDcOnOffIndex
		{
			get { return _acDcOnOffIndex; }
			set 
			{
				SetProperty(ref _acDcOnOffIndex, value); 
			}
		}

		/// <summary>
		/// Chooses which of the two colors CurrentSetColor edits; RefreshUIElementLayout resets it
		/// to 0 on each layout refresh.
		/// </summary>
		public int AcDcSetColorIndex
		{
			get { return _acDcSetColorIndex; }
			set 
			{
				SetProperty(ref _acDcSetColorIndex, value);
			}
		}


		/// <summary>
		/// The setter first writes the value into the color for the active power source. For
		/// example, on battery, assigning Red makes SecondColor Red and then stores Red here.
		/// </summary>
		private Color _currentBarColor;
		public Color CurrentBarColor
        {
			get
			{
				return _currentBarColor;
			}
			set
			{
				if (PowerState == System.Windows.Forms.PowerLineStatus.Online)
					FirstColor = value;
				else
					SecondColor = value;

				SetProperty(ref _currentBarColor, value);
			}
		}

		/// <summary>
		/// The setter writes the value into FirstColor when AcDcSetColorIndex is 0 and into
		/// SecondColor otherwise, so every edit through this property changes a color that is later
		/// sent.
		/// </summary>
		private Color _currentSetColor;
		public Color CurrentSetColor
		{
			get
			{
				return _currentSetColor;
			}
			set
			{
				if (AcDcSetColorIndex == 0)
					FirstColor = value;
				else
					SecondColor = value;

				SetProperty(ref _currentSetColor, value);
			}
		}

		/// <summary>
		/// Captured together with CurrentSetColor whenever the edited color is reloaded; the RGB
		/// and palette commands do not change it.
		/// </summary>
		private Color _oldSetColor;
		public Color OldSetColor
		{
			get { return _oldSetColor; }
			set
			{
				SetProperty(ref _oldSetColor, value);
			}
		}

		private Visibility _voiceAssistantVisibility;
		public Visibility VoiceAssistantVisibility
        {
			get { return _voiceAssistantVisibility; }
			set { SetProperty(ref _voiceAssistantVisibility, value); }
		}

		private Visibility _rainBowVisibility;
        public Visibility RainBowVisibility
        {
			get { return _rainBowVisibility; }
			set { SetProperty(ref _rainBowVisibility, value); }
		}

		private Visibility _colorPickerVisibility;
        public Visibility ColorPickerVisibility
        {
			get { return _colorPickerVisibility; }
			set { SetProperty(ref _colorPickerVisibility, value); }
		}

		private Visibility _recentColorVisibility;
        public Visibility RecentColorVisibility
        {
			get { return _recentColorVisibility; }
			set { SetProperty(ref _recentColorVisibility, value); }
		}

		private Visibility _acDcStateVisibility;
        public Visibility AcDcStateVisibility
        {
			get { return _acDcStateVisibility; }
			set { SetProperty(ref _acDcStateVisibility, value); }
		}

		public DelegateCommand SettingAcDcColorStateChangeCommand { get; set; }
		public DelegateCommand<object> SettingColorChangeCommand { get; set; }
		public DelegateCommand SettingAcDcOnOffCommand { get; set; }
		public DelegateCommand<object> SetColorRSettingCommand { get; set; }
		public DelegateCommand<object> SetColorGSettingCommand { get; set; }
		public DelegateCommand<object> SetColorBSettingCommand { get; set; }

		public DelegateCommand SetLightbarSettingCommand { get; set; }
		public DelegateCommand LightBarIndicatorTypeChangeCommand { get; set; }
		public DelegateCommand EnableLightBarIndicatorCommand { get; set; }

		public DelegateCommand SetAcLightbarBrightnessCommand { get; set; }
		public DelegateCommand SetDcLightbarBrightnessCommand { get; set; }

		public DelegateCommand RestoreDefaultCommand { get; set; }

		/// <summary>
		/// Backing fields for AcDcOnOffIndex and AcDcSetColorIndex.
		/// </summary>
		private int _acDcOnOffIndex;
		private int _acDcSetColorIndex;

		//current setting
		LightbarIndicatorSetting currentSetting;

		// Model --------------------

		List<LightbarIndicatorSetting> indicatorSettingList;
		




		//========================================================
		//      constructor
		//========================================================
		#region Constructor
		public LightBarIndicatorDetailViewModel(IEventAggregator events, ICustomResourceManager resourceManager, INorrevanClient client, ILoggerFacade logger)
		{
			// Runs before anything else in the constructor, so the true initializer on the field
			// is never seen by bindings made after construction.
			ErrorMessage = false;
			_events = events;
			_resourceManager = resourceManager;
			_client = client;
			_logger = logger;

			// Localized through Language; a missing resource key yields a null entry in the list.
			Modes = new ObservableCollection<string>()
			{
				Language("LightBarModeSolidColor"), 
				Language("LightBarModeRainbow"), 
				Language("LightBarModeVoiceAssistant"), 
				Language("LightBarModeCpuFrequency"),
				Language("LightBarModeBatteryCharge"),
				Language("LightBarModeAudio")
			};

			AcDcColorState = new ObservableCollection<string>()
			{
				Language("LightBarPluggedIn"),
				Language("LightBarOnBattery")
			};

			AcDcOnOff = new ObservableCollection<string>()
			{
				Language("LightBarEnablePluggedIn"),
				Language("LightBarEnableOnBattery"),
				Language("LightBarEnableBoth"),
			};

			RecentColors = new ObservableCollection<Color>()
			{
				Colors.Red,
				Colors.Orange,
				Colors.Yellow,
				Colors.Green,
				Colors.Blue,
				Colors.Indigo,
				Colors.Violet
			};

			DefaultColors = new ObservableCollection<Color>()
			{
				Colors.Red,
				Colors.Orange,
				Colors.Yellow,
				Colors.Green,
				Colors.Blue,
				Colors.Indigo,
				Colors.Violet
			};

			// Event handling
			_events.GetEvent<CurrentLightbarSettingNotificationEvent>().Subscribe(CurrentLightbarSettingNotification, true);
			// The true argument keeps a strong reference to each handler, so the aggregator keeps
			// this instance reachable; the navigation subscriptions below use the default weak
			// reference.
			_events.GetEvent<EnableLightbarIndicatorsNotificationEvent>().Subscribe(EnableLightbarIndicatorsNotification, true);

			_events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
			_events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles);



            // Must be read before Init, because UpdateIndicatorSettingToUI uses PowerState to
            // choose CurrentBarColor.
            PowerState = System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus;
			// Only status changes are handled. Reassigning CurrentBarColor also writes the same
			// color back into FirstColor or SecondColor, which leaves both values unchanged.
			SystemEvents.PowerModeChanged += (s, e) =>
			{
				if (e.Mode == PowerModes.StatusChange)
				{
					PowerState = System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus;

					if (PowerState == System.Windows.Forms.PowerLineStatus.Online)
						CurrentBarColor = FirstColor;
					else
						CurrentBarColor = SecondColor;
				}
			};

			// Init also runs from OnNavigatedFrom, which overwrites the bound properties with
			// freshly loaded settings.
			Init();

			InitCommand();
		}

		#endregion

		//========================================================
		//      method
		//========================================================
		#region Method
		//----------------------------------------
		// Initialize
		//----------------------------------------
		private void Init()
		{
            Enable = LightBarIndicatorSdk.Load(_client.Client, out currentSetting, out indicatorSettingList);

            // Type is one-based and the index is zero-based, the same offset that IndicatorType
            // applies.
            IndicatorIndex = (int)currentSetting.Type - 1;
			// Runs before UpdateIndicatorSettingToUI because it resets AcDcSetColorIndex to 0,
			// which that method reads to choose the edited color.
			RefreshUIElementLayout(currentSetting.Type);

			UpdateIndicatorSettingToUI(currentSetting);
		}

		//Init command
		private void InitCommand()
		{
			// Input that is not a string, is blank, is not an integer or lies outside 0 to 255 is
			// ignored. For example, "128" replaces red and keeps green and blue, while "300"
			// changes nothing. Nothing is sent until SetLightbarSettingCommand runs.
			SetColorRSettingCommand = new DelegateCommand<object>((s) =>
			{
				if (string.IsNullOrWhiteSpace(s as string))
					return;

				int value;
				if (!int.TryParse(s as string, out value))
					return;
				
				if (value < 0 || value > 255)
					return;

				CurrentSetColor = Color.FromRgb((byte)value, CurrentSetColor.G, CurrentSetColor.B);
			});

			// Green-channel counterpart of the red command, with the same checks.
			SetColorGSettingCommand = new DelegateCommand<object>((s) =>
			{
				if (string.IsNullOrWhiteSpace(s as string))
					return;

				int value;
				if (!int.TryParse(s as string, out value))
					return;

				if (value < 0 || value > 255)
					return;

				CurrentSetColor = Color.FromRgb(CurrentSetColor.R, (byte)value, CurrentSetColor.B);
			});

			// Blue-channel counterpart of the red command, with the same checks.
			SetColorBSettingCommand = new DelegateCommand<object>((s) =>
			{
				if (string.IsNullOrWhiteSpace(s as string))
					return;

				int value;
				if (!int.TryParse(s as string, out value))
					return;

				if (value < 0 || value > 255)
					return;

				CurrentSetColor = Color.FromRgb(CurrentSetColor.R, CurrentSetColor.G, (byte)value);
			});

			// When the plugged-in or battery selection changes, loads the matching stored color as
			// both the edited color and its reference color.
			SettingAcDcColorStateChangeCommand = new DelegateCommand(() =>
			{
				if (AcDcSetColorIndex == 0)
				{
					Color color;
					CurrentSetColor = (color = FirstColor);
					OldSetColor = color;
				}
				else
				{
					Color color;
					CurrentSetColor = (color = SecondColor);
					OldSetColor = color;
				}
			});

			// The parameter is unboxed to Color, so any other type throws InvalidCastException and
			// null throws NullReferenceException.
			SettingColorChangeCommand = new DelegateCommand<object>((s) =>
			{
				CurrentSetColor = (Color)s;
			});

			// Indexes other than 0, 1 and 2 leave both flags unchanged; the flags are only sent
			// later by a send command.
			SettingAcDcOnOffCommand = new DelegateCommand(() =>
			{
				if (AcDcOnOffIndex == 2)
				{
					AcEnable = true;
					DcEnable = true;
				}
				else if (AcDcOnOffIndex == 0)
				{
					AcEnable = true;
					DcEnable = false;
				}
				else if (AcDcOnOffIndex == 1)
				{
					AcEnable = false;
					DcEnable = true;
				}

			});



			// Order matters: currentSetting is sent first, then cached in indicatorSettingList,
			// then the edited color joins the recent list, and finally the view is reloaded from
			// currentSetting.
			SetLightbarSettingCommand = new DelegateCommand(() =>
			{
				if (!isProcessCommand)
					return;

				SendCurrentLightbarSetting();
                SetIndicatorSetting(currentSetting);
				UpdateRecentColors(CurrentSetColor);
                UpdateIndicatorSettingToUI(currentSetting);
            });

			// IndicatorType here reflects the newly selected IndicatorIndex. The layout refresh
			// resets the edited color to plugged in before the setting is loaded and sent. This
			// command is not guarded by isProcessCommand.
			LightBarIndicatorTypeChangeCommand = new DelegateCommand(() =>
			{
				currentSetting = GetIndicatorSetting(IndicatorType);
				RefreshUIElementLayout(IndicatorType);
				UpdateIndicatorSettingToUI(currentSetting);

				SendCurrentLightbarSetting();
			});

			EnableLightBarIndicatorCommand = new DelegateCommand(() =>
			{
				// Sends Enable as currently bound, without touching currentSetting.
				_client.Client.EnableLightbarIndicators(Enable);
            });

			SetAcLightbarBrightnessCommand =new DelegateCommand(() =>
			{
				// The final argument distinguishes AC (true) from DC (false) brightness.
				LightBarIndicatorSdk.SetBrightness(_client.Client, currentSetting, AcBrightness, true);
			});

			SetDcLightbarBrightnessCommand = new DelegateCommand(() =>
			{
				LightBarIndicatorSdk.SetBrightness(_client.Client, currentSetting, DcBrightness, false);
			});

			RestoreDefaultCommand = new DelegateCommand(() =>
            {
                // The boolean result of LoadCustomSettings is discarded.
                LoadCustomSettings(_resourceManager);
            });

		}

		//Send current LightbarSetting
		private void SendCurrentLightbarSetting()
		{
			// The null-conditional also covers a null _client, so nothing is sent without a
			// client.
			if (_client?.Client == null)
				return;

			if (currentSetting == null)
				currentSetting = new LightbarIndicatorSetting();

			// Stamps the setting with the currently selected type before sending.
			currentSetting.Type = IndicatorType;

			SendLightbarSettingCommand(currentSetting);
		}

		//Send spacfic LightbarSetting
		private void SendLightbarSettingCommand(LightbarIndicatorSetting setting)
		{
			// This copies the bound UI values into the setting and sends it; it is currentSetting
			// when called from SendCurrentLightbarSetting.
			LightBarIndicatorSdk.SendSetting(_client.Client, setting, AcBrightness, DcBrightness, AcEnable, DcEnable,
				new RGB { R = FirstColor.R, G = FirstColor.G, B = FirstColor.B },
				new RGB { R = SecondColor.R, G = SecondColor.G, B = SecondColor.B });
		}

		//UpdateUI
		private void UpdateIndicatorSettingToUI(LightbarIndicatorSetting setting)
		{
			isProcessCommand = false;

			if (setting != null)
			{
				// Set first, which also raises IndicatorIndex through the IndicatorType setter.
				IndicatorType = setting.Type;
                AcBrightness = setting.ACBrightness;
                AcEnable = setting.AcEnable;
                
                // Both colors are assigned before CurrentBarColor and CurrentSetColor, whose
                // setters write into them.
                FirstColor = Color.FromRgb(setting.FirstColor.R, setting.FirstColor.G, setting.FirstColor.B);
                DcBrightness = setting.DCBrightness;
                DcEnable = setting.DcEnable;
                SecondColor = Color.FromRgb(setting.SecondColor.R, setting.SecondColor.G, setting.SecondColor.B);

                // When both flags are false, none of the branches match and AcDcOnOffIndex keeps
                // its previous value.
                if (AcEnable && DcEnable)
					AcDcOnOffIndex = 2;
				else if (AcEnable && !DcEnable)
					AcDcOnOffIndex = 0;
				else if (!AcEnable && DcEnable)
					AcDcOnOffIndex = 1;

				if (PowerState == System.Windows.Forms.PowerLineStatus.Online)
					CurrentBarColor = FirstColor;
				else	
					CurrentBarColor = SecondColor;

                // The edited-color selection is kept as it is. Only callers that ran
                // RefreshUIElementLayout first will find it at 0.
                if (AcDcSetColorIndex == 0)
                {
                    Color color;
                    CurrentSetColor = (color = FirstColor);
					OldSetColor = color;
                }                 
                else
                {
                    Color color;
                    CurrentSetColor = (color = SecondColor);
                    OldSetColor = color;
                }
            }
			else
			{
				// Fallback for a null setting: CpuFrequency, AC 100 and DC 50, both enabled, green
				// for both power states. The layout visibilities are not refreshed here.
				IndicatorType = Indicator.CpuFrequency;
				AcBrightness = 100;
				AcEnable = true;
                FirstColor = Colors.Green;
				DcBrightness = 50;
				DcEnable = true;
                SecondColor = Colors.Green;

				AcDcOnOffIndex = 2;
                CurrentBarColor = FirstColor;             
                // CurrentSetColor writes green into whichever color AcDcSetColorIndex selects,
                // which is already green, so both colors stay green.
                CurrentSetColor = OldSetColor = CurrentBarColor;
			}

			isProcessCommand = true;
		}

		//Indicator type change : 
		private void RefreshUIElementLayout(Indicator type)
		{
			// Every layout change starts on the plugged-in color.
			AcDcSetColorIndex = 0;

			// Hidden keeps the element's layout space while Collapsed removes it. The AC/DC
			// selector shows only for CpuFrequency and the default case.
			switch (type)
			{
				case Indicator.CpuFrequency:
					ColorPickerVisibility = Visibility.Visible;
					AcDcStateVisibility = Visibility.Visible;
					RecentColorVisibility = Visibility.Visible;
					RainBowVisibility = Visibility.Hidden;
					VoiceAssistantVisibility = Visibility.Hidden;
					break;
				case Indicator.Rainbow:
					ColorPickerVisibility = Visibility.Hidden;
					AcDcStateVisibility = Visibility.Collapsed;
					RecentColorVisibility = Visibility.Hidden;
					RainBowVisibility = Visibility.Visible;
					VoiceAssistantVisibility = Visibility.Hidden;
					break;
				case Indicator.VoiceAssistant:
				case Indicator.Audio:
					ColorPickerVisibility = Visibility.Hidden;
					AcDcStateVisibility = Visibility.Collapsed;
					RecentColorVisibility = Visibility.Hidden;
					RainBowVisibility = Visibility.Hidden;
					VoiceAssistantVisibility = Visibility.Visible;
					break;
				case Indicator.BatteryChargeState:
					ColorPickerVisibility = Visibility.Visible;
					AcDcStateVisibility = Visibility.Collapsed;
					RecentColorVisibility = Visibility.Visible;
					RainBowVisibility = Visibility.Hidden;
					VoiceAssistantVisibility = Visibility.Hidden;
					break;
				default:
					ColorPickerVisibility = Visibility.Visible;
					AcDcStateVisibility = Visibility.Visible;
					RecentColorVisibility = Visibility.Visible;
					RainBowVisibility = Visibility.Hidden;
					VoiceAssistantVisibility = Visibility.Hidden;
					break;
			}
		}

		//Get IndicatorSetting
		private LightbarIndicatorSetting GetIndicatorSetting(Indicator type)
		{
			// A missing cached setting for the requested type keeps the current values under that
			// type. A null list yields a blank setting instead.
			if (indicatorSettingList == null)
				return new LightbarIndicatorSetting();

			// Only the first cached entry of the type is used. For a type with no entry, the new
			// setting copies brightness, enable flags and colors from currentSetting, so switching
			// type carries them over.
			return indicatorSettingList.Where(x => x.Type == type).FirstOrDefault()
				?? new LightbarIndicatorSetting { Type = type, ACBrightness = currentSetting.ACBrightness, DCBrightness = currentSetting.DCBrightness,
					AcEnable = currentSetting.AcEnable, DcEnable = currentSetting.DcEnable, FirstColor = currentSetting.FirstColor, SecondColor = currentSetting.SecondColor };
		}

		// Set IndicatorSetting
		private void SetIndicatorSetting(LightbarIndicatorSetting setting)
        {
			// Only replaces an existing entry for the type; a type with no entry is not added. The
			// stored entry is a separate object with newly built RGB values.
			int index = indicatorSettingList.FindIndex(x => x.Type == setting.Type);

			if (index >= 0)
				indicatorSettingList[index] = new LightbarIndicatorSetting 
					{ Type = setting.Type, ACBrightness = setting.ACBrightness, DCBrightness = setting.DCBrightness, AcEnable = setting.AcEnable, DcEnable = setting.DcEnable,
						FirstColor = new RGB { R = setting.FirstColor.R, G = setting.FirstColor.G, B = setting.FirstColor.B },
						SecondColor = new RGB { R = setting.SecondColor.R, G = setting.SecondColor.G, B = setting.SecondColor.B }
					};
		}

		//Update recent colors
		private void UpdateRecentColors(Color newColor)
		{
			// Black and Transparent are never added, and a color already present is not moved, so
			// the list order only changes when a new color arrives.
			if (newColor == Colors.Black || newColor == Colors.Transparent)
				return;

			if (RecentColors.Contains(newColor))
				return;

			// The change runs through the application dispatcher. With seven entries, the oldest
			// (first) is removed and the new color appended, so the count stays at seven.
			System.Windows.Application.Current.Dispatcher.Invoke(() =>
			{
				if (RecentColors.Count >= 7)
				{
					RecentColors.Remove(RecentColors.First());
				}

				RecentColors.Add(newColor);
			});
		}

		private string Language(string key)
		{
			// Returns null when the key is missing or the resource is not a string.
			return System.Windows.Application.Current.Resources[key] as string;
		}
		#endregion


		#region Custom Setting
		/// <summary>
		/// Uses the first custom setting whose runtime type is exactly
		/// LightBarIndicatorCustomSettings, because GetType().Equals does not match subclasses.
		/// Without one, the built-in defaults are used. The result is loaded into the view and
		/// sent. indicatorSettingList and the layout visibilities are left as they were. Always
		/// returns true.
		/// </summary>
		private bool LoadCustomSettings(ICustomResourceManager customResourceManager)
        {
			//Enable 
			var data = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(LightBarIndicatorCustomSettings))) as LightBarIndicatorCustomSettings;
			LightBarIndicatorCustomSettings settings;
			if (data != null)
			{
				settings = data;
			}
			else
			{
				settings = LightBarIndicatorCustomSettings.GetDefaultSettings();
			}

			Enable = settings.Enable;
			currentSetting = LightBarIndicatorSdk.GetDefaultSetting(settings);

			UpdateIndicatorSettingToUI(currentSetting);


			LightBarIndicatorSdk.SendDefaults(_client.Client, settings, currentSetting);

			return true;
		}

        #endregion Custom Setting End

        #region Automation Part
        /// <summary>
        /// Subscribed in the constructor with a strong reference; it receives the published
        /// setting.
        /// </summary>
        public void CurrentLightbarSettingNotification(LightbarIndicatorSetting setting)
        {
        }

        /// <summary>
        /// Subscribed in the constructor with a strong reference; it receives the published enable
        /// flag.
        /// </summary>
        public void EnableLightbarIndicatorsNotification(bool enable)
        {
        }
        #endregion

        #region Navigation

        private void OnNavigateToProfiles()
        {

        }

        private void OnNavigateToHome()
        {

        }
        #endregion //Navigation

        #region INavigationAware

        /// <summary>
        /// Notifies the view that has become the active view
        /// </summary>
        /// <param name="navigationContext">Navigation parameters</param>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {

        }

        /// <summary>
        /// Returning true lets the region reuse this existing instance for every navigation
        /// request.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        /// <summary>
        /// Notifies the view that it is being navigated away from
        /// </summary>
        /// <param name="navigationContext">Navigation parameters</param>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // Reloads from the client when the view is left, which overwrites the bound properties
            // and resets the layout and the edited-color selection.
            Init();
        }
        #endregion

        #region Profiles

        /// <summary>
        /// Per-indicator record stored in the profile JSON, using WPF colors and the lowercase type
        /// property as it stands.
        /// </summary>
        public class LightBarIndicatorData
        {
            public Indicator type { get; set; }
            public bool AcEnable { get; set; }
            public bool DcEnable { get; set; }
            public int AcBrightness { get; set; }
            public int DcBrightness { get; set; }
            public System.Windows.Media.Color FirstColor { get; set; }
            public System.Windows.Media.Color SecondColor { get; set; }
        }

        /// <summary>
        /// Root object of the profile file; it starts disabled with an empty indicator list.
        /// </summary>
        public class LightBarIndicatorLoemCustomization
        {
            public bool Enable { get; set; } = false;
            public List<LightBarIndicatorData> Indicators { get; set; } = new List<LightBarIndicatorData>();
        }

        private const string SETTINGS_FILE = "LightBarIndicatorSettings.json";
        /// <summary>
        /// The trailing backslash lets the plain concatenation in GetCurrentLoemCustData form a
        /// file path inside this folder.
        /// </summary>
        private static readonly string _profilesDirectory = System.IO.Path.Combine(
     ApplicationConstants.GetProfileFolderPath(), @"LightBarIndicatorSettings\");
        LightBarIndicatorLoemCustomization loemCustData;
		/// <summary>
		/// When the folder has no entries, the in-memory data becomes a fresh default object and a
		/// file is written at the settings path. Otherwise the existing file is read.
		/// </summary>
		private void GetCurrentLoemCustData()
		{
			if (IsDirectoryEmpty(_profilesDirectory))
			{
				loemCustData = new LightBarIndicatorLoemCustomization();
				SeltezaJsonSerializer.Serialize(false, System.IO.Path.Combine(_profilesDirectory, SETTINGS_FILE));
			}
			else
			{
				loemCustData = GetPreviousLoemCustData(_profilesDirectory + SETTINGS_FILE);
			}
		}
		private bool IsDirectoryEmpty(string path)
		{
			// Any file or subfolder counts as content. A missing folder makes
			// EnumerateFileSystemEntries throw DirectoryNotFoundException.
			return !Directory.EnumerateFileSystemEntries(path).Any();
		}

		private LightBarIndicatorLoemCustomization GetPreviousLoemCustData(string filename)
		{
			string jsonFile = filename;

			List<Type> types = new List<Type>
			{
				typeof(LightBarIndicatorLoemCustomization),
			};

			// The result is whatever the serializer returns for the given path and type list.
			return SeltezaJsonSerializer.Deserialize<LightBarIndicatorLoemCustomization>(jsonFile, types);
		}

		private void SetLoemCustData()
        {
			// Writes loemCustData to the same path that GetCurrentLoemCustData reads.
			SeltezaJsonSerializer.Serialize(loemCustData, System.IO.Path.Combine(_profilesDirectory, SETTINGS_FILE));
		}

		#endregion

	}
}
