/*
 * Backs a card that controls camera and audio effects: a RenbeVelSettings object holds named
 * presets plus a working "Temp" preset, PresetSettings is bound to that Temp preset, and each
 * effect change is written to the preset and sent to a DeviceCtrler. The constructor builds the
 * commands, applies customized defaults on first launch, creates the capture player and then loads
 * settings from LocalStorageService; later methods read _icSettings and PresetSettings without
 * null checks. Choosing a preset copies it into Temp through PresetHelper.ReplaceItems and pushes
 * its features to the device, saving copies Temp back into the active preset, and new presets are
 * name-checked before PresetHelper.SaveNewPreset. Menu panels and dialogs follow flags on
 * MainMenuSettings that the Btn methods set and clear. The player is disposed and recreated as the
 * window is minimized and restored or as navigation events arrive, and settings are saved when the
 * application exits.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Infrastructure.Events;

using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using CustomizationMgr.Enums;

using RenbeVel.Helpers;
using RenbeVel.Models;
using RenbeVel.Services;

using VelnoNo.Interfaces;

using System.Windows;
using System.Windows.Media;
using Microsoft.Win32;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI.Xaml.Media.Imaging;
using Prism.Commands;
using System.Text.RegularExpressions;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using System.Windows.Threading;
using RenbeVel.Logging.LoggingInterfaces;
using IntelligentCollabMgr.Controls;
using IntelligentCollabMgr.Models;
using IntelligentCollabMgr.Interfaces;

namespace IntelligentCollabMgr.ViewModels
{
    public class IntelligentCollabViewModel : NavBaseSummaryViewModel, IIntelligentCollabSettingsMgr, INavigationAware
    {
        /// <summary>
        /// Starts true; the constructor clears it to false as its first step.
        /// </summary>
        private bool _errorMessage = true;
        public bool ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                SetProperty(ref _errorMessage, value);
            }
        }
        /// <summary>
        /// Device controller created with the view model. Feature toggles, preset switches and
        /// custom-default loads reach the camera and microphone through its Set calls, and its
        /// IsMicAvailable and AudioDevices gate and fill the audio settings.
        /// </summary>
        private DeviceCtrler ctrl = new DeviceCtrler();
        /// <summary>
        /// Target aspect ratio, 16:9, that LoadImage centre-crops imported background images to.
        /// </summary>
        double _aspectRatio_X = 16.0;
        double _aspectRatio_Y = 9.0;
        /// <summary>
        /// Cleared just before PresetHelper.SaveNewPreset and set again right after it;
        /// BtnSavePresetName refuses to save and raises the CameraPermissionChanged error while it
        /// is false.
        /// </summary>
        bool _isSnapshotDone = true;

        /// <summary>
        /// Scratch state for CheckAndRemoveDuplicateInPreset, cleared on each call: the preset
        /// names seen so far and the list positions to remove.
        /// </summary>
        readonly ObservableCollection<string> Duplicates = new ObservableCollection<string>();
        readonly ObservableCollection<int> DuplicateIndices = new ObservableCollection<int>();

        /// <summary>
        /// Dispatcher of the thread that constructs the view model, captured in the constructor.
        /// </summary>
        private Dispatcher UiDispatcher { get; set; }

        // Card Title
        private static readonly string CARD_TITLE_STRING = Application.Current.Resources["IntelliCollabTitle"] as string;
        /// <summary>
        /// Region view name passed to the base class together with the card title and icon.
        /// </summary>
        public const string DETAIL_CARD_NAME = "IntelligentCollabDetailView";

        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly INorrevanClient _client;
        private readonly ILoggerFacade _logger;

        private const IconType CARD_ICON_TYPE = IconType.Intelligent_Collab_Icon;

        /// <summary>
        /// Persistence for _icSettings; replaced in InitSetting and RefreshSetting, and saved on
        /// application exit.
        /// </summary>
        private LocalStorageService _storage;
        /// <summary>
        /// Set by SnapPhotograph to the PresetImages folder under the app's local data.
        /// </summary>
        private StorageFolder _captureFolder;
        /// <summary>
        /// True only while InitSetting or InitializeViewModelAsync copies the device list into the
        /// Default preset; reset to false right after that loop.
        /// </summary>
        private bool _isFirstLaunch;
        /// <summary>
        /// Name of the built-in preset, "Default"; null until InitSetting or MainViewModel assigns
        /// it.
        /// </summary>
        private string _default;

        private int _faceEnhanceLvl;
        /// <summary>
        /// Maps the level onto the preset's three exclusive flags: 3 sets High, 2 sets Med, and any
        /// other value (0, 1, 4, -1) sets Low, so exactly one flag is true afterwards.
        /// PresetSettings must already be set because the flags are written before SetProperty. The
        /// setter does not call ctrl; EnableFaceEnhanceCommand sends the level it reads back from
        /// the flags. Example: value 2 leaves FaceEnhanceMed true and the other two false.
        /// </summary>
        public int FaceEnhanceLvl
        {
            get => _faceEnhanceLvl;
            set
            {
                if (value == 3)
                {
                    PresetSettings.AppearanceSettings.FaceEnhanceHigh = true;
                    PresetSettings.AppearanceSettings.FaceEnhanceMed = false;
                    PresetSettings.AppearanceSettings.FaceEnhanceLow = false;
                }
                else if (value == 2)
                {
                    PresetSettings.AppearanceSettings.FaceEnhanceHigh = false;
                    PresetSettings.AppearanceSettings.FaceEnhanceMed = true;
                    PresetSettings.AppearanceSettings.FaceEnhanceLow = false;
                }
                else
                {
                    PresetSettings.AppearanceSettings.FaceEnhanceHigh = false;
                    PresetSettings.AppearanceSettings.FaceEnhanceMed = false;
                    PresetSettings.AppearanceSettings.FaceEnhanceLow = true;
                }

                SetProperty(ref _faceEnhanceLvl, value);
            }
        }
        private int _presetListSelectIdx;
        /// <summary>
        /// Selected row in PresetItemsList; LoadPresetItems sets it to the active preset's
        /// position, or -1 when that preset is not listed.
        /// </summary>
        public int PresetListSelectIdx
        {
            get => _presetListSelectIdx;
            set => SetProperty(ref _presetListSelectIdx, value);
        }
		private CapPlayer _player;
		/// <summary>
		/// Capture control shown through VideoBursh. It is null between ReleasePlayer and the next
		/// InitPlayer, which happen on window minimize and restore and on navigation events.
		/// </summary>
		public CapPlayer Player
        {
			get => _player;
			set => SetProperty(ref _player, value);
		}
		private VisualBrush _videoBursh;
		/// <summary>
		/// Brush over Player, rebuilt by each InitPlayer so it paints the current player instance.
		/// </summary>
		public VisualBrush VideoBursh
		{
			get => _videoBursh;
			set => SetProperty(ref _videoBursh, value);
		}

		/// <summary>
		/// These commands take no parameter: each reads the flag's current value from
		/// PresetSettings and sends it to ctrl, so the flag must be updated before the command
		/// runs. LoadCustomSettings relies on this by setting the flags first and then executing
		/// the commands.
		/// </summary>
		public DelegateCommand EnableBkgBlurCommand { get; set; }
		public DelegateCommand EnableVBkgCommand { get; set; }
		public DelegateCommand EnableFaceFrameCommand { get; set; }
		public DelegateCommand EnableEccCommand { get; set; }
		public DelegateCommand EnablePLCCommand { get; set; }
		public DelegateCommand EnableFaceEnhanceCommand { get; set; }
		public DelegateCommand EnableDNSCommand { get; set; }
		public DelegateCommand SetConfModeCommand { get; set; }

		/// <summary>
		/// SetVbgImageCommand takes the clicked VirtualImageList and SetPresetCommand the clicked
		/// PresetList as their parameter.
		/// </summary>
		public DelegateCommand AddVbgImageCommand { get; set; }
		public DelegateCommand<object> SetVbgImageCommand { get; set; }
		public DelegateCommand<object> SetPresetCommand { get; set; }
		public DelegateCommand NewPresetCommand { get; set; }
		public DelegateCommand SavePresetCommand { get; set; }
		public DelegateCommand ExpandVideoCommand { get; set; }

		private bool _showRestoreDefault;
		public bool ShowRestoreDefault
        {
            get => _showRestoreDefault;
            set => SetProperty(ref _showRestoreDefault, value);
        }
		/// <summary>
		/// Unboxes its parameter to bool, so the parameter must be a boxed bool; null or any other
		/// type throws.
		/// </summary>
		public DelegateCommand<object> ShowRestoreDefaultCommand { get; set; }
		public DelegateCommand RestoreDefaultCommand { get; set; }

		/// <summary>
		/// Order matters: InitCommand runs before LoadCustomSettings because that method executes
		/// the commands, and InitSetting runs before FaceEnhanceLvl is set because the setter
		/// writes into PresetSettings. On first launch LoadCustomSettings writes into a fresh
		/// PresetSettings and sends each value to the device; InitSetting then replaces
		/// PresetSettings with the stored Temp preset and sends only its enabled camera features.
		/// </summary>
		public IntelligentCollabViewModel(ICustomResourceManager customResourceManager,
			IEventAggregator events, IRegionManager regionMgr, ILoggerFacade logger,
            ICustomResourceManager resourceManager, INorrevanClient client) :
            base(regionMgr, resourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
			ErrorMessage = false;
			_events = events;
            _resourceManager = resourceManager;
            _client = client;
            _logger = logger;
            UiDispatcher = Dispatcher.CurrentDispatcher;
            InitCommand();

            // IsFirstLaunch on a null resource manager counts as false, so the customized defaults
            // are skipped.
            if (_resourceManager?.IsFirstLaunch() ?? false)
            {
                LoadCustomSettings(_resourceManager);
            };

            InitPlayer();
            InitSetting();
            // Set default options: the level follows the stored flags (High > Med > Low), as sent to
            // the device.
            FaceEnhanceLvl = PresetSettings.AppearanceSettings.FaceEnhanceHigh ? 3 : PresetSettings.AppearanceSettings.FaceEnhanceMed ? 2 : 1;
            // Overrides the index that LoadPresetItems set during InitSetting's BtnCustom call.
            PresetListSelectIdx = 0;

            // Going home recreates the player if it was released; opening profiles releases it.
            _events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
            _events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles);

			// Minimizing publishes a null payload on VideoOperationEvent and disposes the player;
			// returning to Normal recreates it only if it is null. A change to Maximized does
			// neither, so a window restored straight to maximized keeps Player null until a
			// navigation to home or a later Normal state.
			Application.Current.MainWindow.StateChanged += (s, e) =>
            {
                if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
                {
                    _events.GetEvent<VideoOperationEvent>().Publish(null);
                    ReleasePlayer();
                }
                else if (Application.Current.MainWindow.WindowState == WindowState.Normal && Player == null)
                {
                    InitPlayer();
                }
            };

            // The player is disposed and the settings are saved on application exit. ReleasePlayer
            // tolerates a Player that is already null.
            Application.Current.Exit += (s, e) =>
            {
                ReleasePlayer();
                SaveSetting();
            };
        }

        /// <summary>
        /// The rotate-then-mirror pair about the centre (0.5, 0.5) flips the picture vertically:
        /// rotating 180 degrees maps (x, y) to (-x, -y), and ScaleX -1 then maps that to (x, -y).
        /// The brush is rebuilt so it paints the new instance rather than a disposed one.
        /// </summary>
        private void InitPlayer()
        {
            TransformGroup transformGroup = new TransformGroup();
            transformGroup.Children.Add(new RotateTransform() { Angle = 180 });
            transformGroup.Children.Add(new ScaleTransform() { ScaleX = -1 });
            Player = new IntelligentCollabMgr.Controls.CapPlayer();
            Player.RenderTransformOrigin = new Point(.5, .5);
            Player.Width = 600;
            Player.RenderTransform = transformGroup;
            VideoBursh = new VisualBrush(Player);
        }
        /// <summary>
        /// Disposes and nulls Player; a second call finds null and does nothing.
        /// </summary>
        private void ReleasePlayer()
        {
            if (Player != null)
            {
                Player.Dispose();
                Player = null;
            }
        }

        /// <summary>
        /// Loads settings and prepares the Temp preset for binding: storage first, then a Temp
        /// preset created from defaults if missing, then the device audio list, the active preset,
        /// the device features, and finally the background image list and the preset panel.
        /// Exceptions from the audio steps are caught and setup continues.
        /// </summary>
        private void InitSetting()
        {
            _icSettings = new RenbeVelSettings();
            // The new settings object is handed to the storage service; if it exposes a stored
            // copy, RenbeVelSettings switches to that copy and every later step works on it.
            _storage = new LocalStorageService(_icSettings, null, null);
            _default = "Default";
            if (_storage.Store != null)
            {
                RenbeVelSettings = _storage.Store;
            }

            // With no Temp preset, defaults are loaded into _icSettings and the lookup retried. If
            // it is still null the method returns here, leaving the active preset, device
            // features, image list and preset panel untouched.
            PresetSettings = PresetHelper.GetTempPreset(_icSettings);

            if (PresetSettings == null)
            {
                PresetHelper.LoadDefaultSettings(_icSettings);
                PresetSettings = PresetHelper.GetTempPreset(_icSettings);
                if (PresetSettings == null) { return; }
                else
                {
                    // The defaults are written back to storage only when the service already holds
                    // a Store.
                    if (_storage.Store != null)
                    {
                        _storage.Store = _icSettings;
                    }
                }
            }

            // The device list is read here and again inside the try below; a failure here is
            // swallowed so the active-preset fallback still runs.
            if (ctrl.IsMicAvailable)
            {
                try
                {
                    PresetSettings.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = (PresetSettings.AudioSettings.AudioDevicesList.Count > 0) ? true : false;
                }
                catch (Exception)
                {
                }
            }

            // An unknown active preset name falls back to "Default". If no Default preset exists
            // either, _activeSetting stays null, and the PresetName access below throws into the
            // catch, skipping the first-launch copy.
            PresetSettings _activeSetting = PresetHelper.GetActivePreset(_icSettings);
            if (_activeSetting == null)
            {
                _icSettings.ActivePreset = _default;
                _activeSetting = PresetHelper.GetActivePreset(_icSettings);
            }

            // Sends only the camera features that are on in the Temp preset; see
            // SetCameraFeatures.
            SetCameraFeatures(PresetSettings);

            try
            {
                if (ctrl.IsMicAvailable)
                {
                    PresetSettings.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = (PresetSettings.AudioSettings.AudioDevicesList.Count > 0) ? true : false;
                    SetAudioFeatures(PresetSettings);
                }
                // Raised by name because the audio fields changed inside the existing object,
                // which SetProperty would not report.
                RaisePropertyChanged("PresetSettings");


                // With Default active, the live device list is copied into the stored Default
                // entry and into _activeSetting, using the presence flag computed for the Temp
                // preset.
                if (_activeSetting.PresetName.Equals(_default))
                {
                    _isFirstLaunch = true;
                }

                if (_isFirstLaunch)
                {
                    foreach (PresetSettings s in _icSettings.ICPresetSettings)
                    {
                        // Matches the entry whose name is both the active preset and "Default".
                        if (s.PresetName.Equals(_icSettings.ActivePreset) && string.Compare(s.PresetName, _default) == 0)
                        {
                            s.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                            s.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;

                            _activeSetting.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                            _activeSetting.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;

                            // Raised for each matching entry so views bound to the whole settings
                            // object refresh.
                            RaisePropertyChanged("RenbeVelSettings");

                        }
                    }
                    _isFirstLaunch = false;
                }
            }
            catch (Exception)
            {
            }

            // Builds the background list from the stored paths only when it is empty, so a
            // repeated run does not add the same items again; each item is marked selected when
            // its path equals ActiveImagePath.
            if (VbgItemsList.Count <= 0 && _presetSettings.BackgroundSettings.ImageFilePath.Count > 0)
            {
                foreach (string item in _presetSettings.BackgroundSettings.ImageFilePath)
                {
                    VbgItemsList.Add(new VirtualImageList(item, item.Equals(PresetSettings.BackgroundSettings.ActiveImagePath)));
                }
            }
            // BtnCustom toggles PresetSettingsOn, so this flips the stored panel state before
            // listing presets; with the panel left closed, PresetItemsList stays empty and the
            // index becomes -1 until the constructor resets it to 0.
            BtnCustom();
        }

        /// <summary>
        /// Writes the current state through the storage service; does nothing before InitSetting
        /// has created it.
        /// </summary>
        private void SaveSetting()
        {
            if (_storage != null)
            {
                _storage.SaveState();
            }
        }

        /// <summary>
        /// Re-reads settings from storage and reapplies them: a new service over the current
        /// object, ReadState, then _icSettings is taken from Store. PresetSettings becomes the Temp
        /// preset, or the active preset (falling back to Default) when Temp is missing, and the
        /// features are pushed to ctrl. Assigning _icSettings directly raises no change for
        /// RenbeVelSettings.
        /// </summary>
        private void RefreshSetting()
        {
            _storage = new LocalStorageService(_icSettings, null, null);
            _storage.ReadState();
            _icSettings = _storage.Store;

            PresetSettings _activeSetting = PresetHelper.GetTempPreset(_icSettings);
            if (_activeSetting == null)
            {
                _icSettings.ActivePreset = _default;
                _activeSetting = PresetHelper.GetActivePreset(_icSettings);
            }
            PresetSettings = _activeSetting;

            SetCameraFeatures(PresetSettings);
            if (ctrl.IsMicAvailable)
            {
                PresetSettings.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                PresetSettings.AudioSettings.AudioDevicePresent = (PresetSettings.AudioSettings.AudioDevicesList.Count > 0) ? true : false;

                SetAudioFeatures(PresetSettings);
            }
        }

        /// <summary>
        /// Creates each command property; must run before LoadCustomSettings, which executes them.
        /// </summary>
        private void InitCommand()
        {
            // Blur, virtual background and framing are kept mutually exclusive in the preset:
            // turning blur on clears the other two flags and refreshes IsImageAvailable. Only the
            // blur state is sent to ctrl from here.
            EnableBkgBlurCommand = new DelegateCommand(() =>
            {
                // Check VBG
                if (PresetSettings.BackgroundSettings.Blur == true)
                {
                    PresetSettings.BackgroundSettings.VirtualBG = false;
                    BGReplace();
                    PresetSettings.AppearanceSettings.Framing = false;
                }
                ctrl.SetBlur(PresetSettings.BackgroundSettings.Blur);
            });

            // The device takes a .yuv file next to the listed image: the last three characters of
            // ActiveImagePath are swapped, so beach.jpg becomes beach.yuv. Paths of three
            // characters or fewer are skipped. BGReplace runs first so IsImageAvailable follows
            // the new flag value.
            EnableVBkgCommand = new DelegateCommand(() =>
            {
                BGReplace();
                if (PresetSettings.BackgroundSettings.VirtualBG == true)
                {
                    PresetSettings.BackgroundSettings.Blur = false;
                    PresetSettings.AppearanceSettings.Framing = false;
                    string temp = PresetSettings.BackgroundSettings.ActiveImagePath;
                    if (temp != null && temp.Length > 3)
                    {
                        string path = temp.Remove(temp.Length - 3, 3) + "yuv";
                        ctrl.SetVBG(path, true);
                    }
                }
                else
                {
                    ctrl.SetVBG(null, false);
                }
            });

            // Framing on clears the virtual background and blur flags, as the blur command does;
            // the device only receives the framing state.
            EnableFaceFrameCommand = new DelegateCommand(() =>
            {
                if (PresetSettings.AppearanceSettings.Framing == true)
                {
                    PresetSettings.BackgroundSettings.VirtualBG = false;
                    BGReplace();
                    PresetSettings.BackgroundSettings.Blur = false;
                }
                ctrl.SetFaceFraming(PresetSettings.AppearanceSettings.Framing);
            });

            EnableEccCommand = new DelegateCommand(() =>
            {
                ctrl.SetECC(PresetSettings.AppearanceSettings.ECC);
            });

            // PLC is driven by the LowLight flag.
            EnablePLCCommand = new DelegateCommand(() =>
            {
                ctrl.SetPLC(PresetSettings.AppearanceSettings.LowLight);
            });

            // The level comes from the exclusive flags, High 3, Med 2, otherwise 1, and is sent
            // even when FaceEnhance is off, together with that off state.
            EnableFaceEnhanceCommand = new DelegateCommand(() =>
            {
                uint FE_lvl = 0;
                if (PresetSettings.AppearanceSettings.FaceEnhanceHigh == true)
                {
                    FE_lvl = 3;
                }
                else if (PresetSettings.AppearanceSettings.FaceEnhanceMed == true)
                {
                    FE_lvl = 2;
                }
                else
                {
                    FE_lvl = 1;
                }
                ctrl.SetFaceEnhance(PresetSettings.AppearanceSettings.FaceEnhance, FE_lvl);
            });


            // Turning suppression on also selects individual mode in the preset without sending a
            // mode; the device mode is only sent by SetConfModeCommand, SetAudioFeatures and the
            // two noise buttons.
            EnableDNSCommand = new DelegateCommand(() =>
            {
                if (PresetSettings.AudioSettings.NoiseSupression == true)
                {
                    PresetSettings.AudioSettings.NoiseIndi = true;
                }
                ctrl.SetDNS(PresetSettings.AudioSettings.NoiseSupression);
            });

            // NoiseGroup is set to the opposite of NoiseIndi, and the device receives true for
            // group mode. Example: NoiseIndi true gives NoiseGroup false and SetConfMode(false).
            SetConfModeCommand = new DelegateCommand(() =>
            {
                if (PresetSettings.AudioSettings.NoiseIndi == true)
                {
                    PresetSettings.AudioSettings.NoiseGroup = false;
                }
                else
                {
                    PresetSettings.AudioSettings.NoiseGroup = true;
                }
                ctrl.SetConfMode(!PresetSettings.AudioSettings.NoiseIndi);
            });

            AddVbgImageCommand = new DelegateCommand(() =>
            {
                LoadImage();
            });

            // The parameter must be a VirtualImageList. Its path becomes ActiveImagePath, the list
            // selection is refreshed, and the matching .yuv path is sent with enable true whatever
            // the VirtualBG flag is; the path needs at least three characters for Remove.
            SetVbgImageCommand = new DelegateCommand<object>((s) =>
            {
                var vimg = s as VirtualImageList;
                PresetSettings.BackgroundSettings.ActiveImagePath = vimg.VirtualImagePath;

                string temp = PresetSettings.BackgroundSettings.ActiveImagePath;
                LoadVirtualBgImages();
                string path = temp.Remove(temp.Length - 3, 3) + "yuv";
                ctrl.SetVBG(path, true);
            });

            // Three outcomes. Clicking the active preset while it is modified opens a revert
            // dialog: SavePresetDialog for Default, SavePreviousDialog otherwise. Choosing another
            // preset while the active one is modified stores it in ChosenPreset and opens the
            // save-or-discard dialog, which BtnDiscard or BtnSaveNew finish. Otherwise the chosen
            // preset becomes active and is copied into Temp at once.
            SetPresetCommand = new DelegateCommand<object>( (s) =>
            {
                if (s == null) { return; }

                PresetList temp = s as PresetList;
                GetIndexFromPresetList(temp.PresetName);

                PresetSettings activePreset = PresetHelper.GetActivePreset(_icSettings);
                if (temp.PresetName.Equals(_icSettings.ActivePreset) && activePreset.PresetModified == true)
                {
                    if (temp.PresetName.Equals(_default))
                    {
                        _icSettings.MainMenuSettings.SavePresetDialog = true;
                    }
                    else
                    {
                        _icSettings.MainMenuSettings.SavePreviousDialog = true;
                    }
                    return;
                }

                if (activePreset.PresetModified == true)
                {
                    ChosenPreset = temp.PresetName;

                    _icSettings.MainMenuSettings.SaveOrDiscardDialog = true;
                    // The resource string is formatted with the current active preset as argument
                    // 0 and the chosen preset as argument 1.
                    string textChange = String.Format(Infrastructure.Converters.ResourceDictionaryConverter.GetString("PresetChanged"), _icSettings.ActivePreset, ChosenPreset);
                    PresetTextChange = textChange;
                }
                else
                {
                    _icSettings.ActivePreset = temp.PresetName;
                    ChangeTempPreset();
                }
            });

            // Creates a preset with a generated name instead of asking for one, using the same
            // checks as BtnSavePresetName. Next(1000, 9999) excludes 9999, so names run from
            // Profile1000 to Profile9998. A generated name contains only letters and digits and
            // starts with P, so only an existing preset of the same name can send it to the
            // DuplicateName dialog.
            NewPresetCommand = new DelegateCommand(() =>
            {
                SavedName = "Profile" + new Random(Environment.TickCount).Next(1000, 9999).ToString();
                // Characters other than ASCII letters, digits and spaces are removed; a length
                // change afterwards shows the name had such characters.
                string temp = Regex.Replace(SavedName, "[^0-9a-zA-Z ]", "");
                int temp_len = 0;
                bool startsWithAlphaNumeric = false;
                if (temp != null)
                {
                    temp_len = temp.Length;
                    startsWithAlphaNumeric = Regex.IsMatch(temp, "^[a-zA-Z0-9]");
                }
                if ((temp_len <= 0) || (temp_len != SavedName.Length) || CheckForDupliate(temp) || (startsWithAlphaNumeric == false))
                {
                    SavedName = null;
                    _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                    _icSettings.MainMenuSettings.DuplicateName = true;
                }
                else
                {
                    _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                    _isSnapshotDone = false;
                    PresetHelper.SaveNewPreset(temp, _icSettings);
                    _icSettings.ActivePreset = temp;
                    SavedName = null;
                    _isSnapshotDone = true;
                    // Rebuilds the list so the new preset appears, selected as the active one,
                    // when the preset panel is on.
                    LoadPresetItems();
                }
            });

            SavePresetCommand = new DelegateCommand(() =>
            {
                // The argument order is the reverse of ChangeTempPreset. Here the edited Temp
                // preset is written into the active named preset, and PresetSettings then points
                // back at the Temp preset.
                PresetHelper.ReplaceItems(_icSettings.ActivePreset, "Temp", _icSettings);
                LoadPresetItems();
                PresetSettings = PresetHelper.GetTempPreset(_icSettings);
            });

            // Publishes a fresh brush over the current Player on VideoOperationEvent; minimizing
            // publishes null on the same event.
            ExpandVideoCommand = new DelegateCommand(() => {
				_events.GetEvent<VideoOperationEvent>().Publish(new VisualBrush(Player));
			});

            // Reapplies the customized or built-in defaults to the current PresetSettings and the
            // device.
            RestoreDefaultCommand = new DelegateCommand(()=>
            {
                LoadCustomSettings(_resourceManager);
            });

            ShowRestoreDefaultCommand = new DelegateCommand<object>((s) =>
            {
                ShowRestoreDefault = (bool)s;
            });
		}
		/// <summary>
		/// Copies customized defaults, or built-in ones, into PresetSettings and runs each effect
		/// command so the device follows. Command order decides conflicts: with both BackBlur and
		/// VirtualBack true, the blur command clears VirtualBG first, so the VBG command sends
		/// SetVBG(null, false) and blur wins; framing loses to either. Returns true.
		/// </summary>
		private bool LoadCustomSettings(ICustomResourceManager customResourceManager)
        {
            if (PresetSettings == null)
            {
                PresetSettings = new PresetSettings();
            }

            MobileLightBarLedMgr.Models.IntelligentCollabCustomSettings defaultSetting = null;
            // Matches by exact runtime type, so a subclass instance is not picked up; a null
            // CustomAppSettings or Settings list also falls through to the built-in defaults.
            if (customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(MobileLightBarLedMgr.Models.IntelligentCollabCustomSettings))) is MobileLightBarLedMgr.Models.IntelligentCollabCustomSettings setting)
            {
                defaultSetting = setting;
            }
            else
            {
                defaultSetting = MobileLightBarLedMgr.Models.IntelligentCollabCustomSettings.GetDefaultSettings();
            }

            PresetSettings.BackgroundSettings.Blur = defaultSetting.BackBlur;
            PresetSettings.BackgroundSettings.VirtualBG = defaultSetting.VirtualBack;
            PresetSettings.AppearanceSettings.LowLight = defaultSetting.LightCorrect;
            PresetSettings.AppearanceSettings.Framing = defaultSetting.UserFraming;
            PresetSettings.AppearanceSettings.ECC = defaultSetting.EyeCorrect;
            PresetSettings.AppearanceSettings.FaceEnhance = defaultSetting.AppearFilter;
            PresetSettings.AppearanceSettings.FaceEnhanceLow = false;
            PresetSettings.AppearanceSettings.FaceEnhanceMed = false;
            PresetSettings.AppearanceSettings.FaceEnhanceHigh = false;
            // Level 1, 2 or 3 picks its flag and any other value picks Low, so exactly one flag
            // ends up true.
            switch (defaultSetting.AppearFilterLevel)
            {
                case 1:
                    PresetSettings.AppearanceSettings.FaceEnhanceLow = true;
                    break;
                case 2:
                    PresetSettings.AppearanceSettings.FaceEnhanceMed = true; ;
                    break;
                case 3:
                    PresetSettings.AppearanceSettings.FaceEnhanceHigh = true;
                    break;
                default:
                    PresetSettings.AppearanceSettings.FaceEnhanceLow = true;
                    break;
            }
            PresetSettings.AudioSettings.NoiseSupression = defaultSetting.NoiseCancel;
            PresetSettings.AudioSettings.NoiseGroup = false;
            PresetSettings.AudioSettings.NoiseIndi = false;
            // Compared lower-cased, so "Group" matches; anything unrecognised selects individual.
            // With NoiseCancel on, EnableDNSCommand below sets NoiseIndi true again and
            // SetConfModeCommand then clears NoiseGroup, so a "group" setting ends in individual
            // mode with SetConfMode(false).
            switch (defaultSetting.NoiseCancelSetting.ToLower())
            {
                case "group":
                    PresetSettings.AudioSettings.NoiseGroup = true;
                    break;
                case "individual":
                    PresetSettings.AudioSettings.NoiseIndi = true;
                    break;
                default:
                    PresetSettings.AudioSettings.NoiseIndi = true;
                    break;
            }

            // Each command reads the flags set above, including flags already cleared by the
            // commands before it.
            EnableBkgBlurCommand.Execute();
            EnableVBkgCommand.Execute();
            EnableFaceFrameCommand.Execute();
            EnableEccCommand.Execute();
            EnablePLCCommand.Execute();
            EnableFaceEnhanceCommand.Execute();
            EnableDNSCommand.Execute();
            SetConfModeCommand.Execute();

            return true;
        }

        #region INavigationAware Implementation
        /// <summary>
        /// OnNavigatedTo and OnNavigatedFrom do nothing; the player's lifetime follows the
        /// aggregator and window events instead.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Returning true lets Prism reuse this instance for each navigation to the view.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }
        #endregion
        /// <summary>
        /// Recreates the player only if an earlier release left it null.
        /// </summary>
        private void OnNavigateToHome()
        {
            if (Player == null)
            {
                InitPlayer();
            }
        }
        private void OnNavigateToProfiles()
        {
            ReleasePlayer();
        }

		#region - Public interface members -
		/// <summary>
		/// Root settings object read by nearly every method here; the field is often assigned
		/// directly, which raises no change notification for RenbeVelSettings.
		/// </summary>
		RenbeVelSettings _icSettings;
        public RenbeVelSettings RenbeVelSettings
        {
            get { return _icSettings; }
            set { SetProperty(ref _icSettings, value); }
        }

        PresetSettings _presetSettings;
        /// <summary>
        /// Normally the Temp preset from _icSettings, so bound edits land in that preset. Several
        /// methods write _presetSettings or its members directly, which raises no notification for
        /// this property.
        /// </summary>
        public PresetSettings PresetSettings
        {
            get { return _presetSettings; }
            set { SetProperty(ref _presetSettings, value); }
        }

        private string _ptChange;
        public string PresetTextChange
        {
            get
            {
                return _ptChange;
            }

            set
            {
                SetProperty(ref _ptChange, value);
            }
        }
        private string _errorText;
        public string ErrorText
        {
            get
            {
                return _errorText;
            }

            set
            {
                SetProperty(ref _errorText, value);
            }
        }
        private bool _isImageAvailable;
        public bool IsImageAvailable
        {
            get
            {
                return _isImageAvailable;
            }

            set
            {
                SetProperty(ref _isImageAvailable, value);
            }
        }
        private Windows.UI.Xaml.Controls.Image _img;
        public Windows.UI.Xaml.Controls.Image BkgndImg
        {
            get
            {
                return _img;
            }

            set
            {
                SetProperty(ref _img, value);
            }
        }

        private string _savedName;
        public string SavedName
        {
            get
            {
                return _savedName;
            }

            set
            {
                SetProperty(ref _savedName, value);
            }
        }

        private string _presetChosen;
        public string ChosenPreset
        {
            get
            {
                return _presetChosen;
            }

            set
            {
                SetProperty(ref _presetChosen, value);
            }
        }

        private ObservableCollection<PresetList> _presetList = new ObservableCollection<PresetList>();
        /// <summary>
        /// The setter only assigns a different collection; the view otherwise stays current because
        /// the same instance is cleared and refilled.
        /// </summary>
        public ObservableCollection<PresetList> PresetItemsList
        {
            get
            {
                return _presetList;
            }

            set
            {
                if (_presetList == null || _presetList != value)
                {
                    SetProperty(ref _presetList, value);
                }
            }
        }
        private ObservableCollection<VirtualImageList> _vbgList = new ObservableCollection<VirtualImageList>();
        public ObservableCollection<VirtualImageList> VbgItemsList
        {
            get
            {
                return _vbgList;
            }

            set
            {
                if (_vbgList == null || _vbgList != value)
                {
                    SetProperty(ref _vbgList, value);
                }
            }
        }
        #endregion
        #region - VIewModel -
        /// <summary>
        /// Repeats the storage and Temp-preset setup from the first part of InitSetting with the
        /// caller's storage and settings; a stored copy in storage replaces the supplied settings.
        /// Assigns _icSettings directly, so no RenbeVelSettings change is raised, and returns
        /// before the audio step when no Temp preset can be made.
        /// </summary>
        public void MainViewModel( LocalStorageService storage, RenbeVelSettings settings, ILoggingService logger)
        {
            _icSettings = settings;
            _storage = storage;
            _default = "Default";
            if (_storage.Store != null)
            {
                _icSettings = _storage.Store;
            }

            PresetSettings = PresetHelper.GetTempPreset(_icSettings);

            if (PresetSettings == null)
            {
                PresetHelper.LoadDefaultSettings(_icSettings);
                PresetSettings = PresetHelper.GetTempPreset(_icSettings);
                if (PresetSettings == null) { return; }
                else
                {
                    if (_storage.Store != null)
                    {
                        _storage.Store = _icSettings;
                    }
                }
            }
            // fetch the count of audio for later use
            if (ctrl.IsMicAvailable)
            {
                try
                {
                    PresetSettings.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = (PresetSettings.AudioSettings.AudioDevicesList.Count > 0) ? true : false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads _icSettings, _default and PresetSettings without setting them, so MainViewModel or
        /// InitSetting must run first. It contains no await, so it runs synchronously and returns a
        /// completed task. For a Default preset without an image, the snapshot is scheduled 500 ms
        /// later and not awaited, so its path reaches the preset after this method returns.
        /// </summary>
        public async Task InitializeViewModelAsync(LocalStorageService storage, RenbeVelSettings settings,ILoggingService logger)
        {
            _storage = storage;
            PresetSettings _activeSetting = PresetHelper.GetActivePreset(_icSettings);
            if (_activeSetting == null)
            {
                _icSettings.ActivePreset = _default;
                _activeSetting = PresetHelper.GetActivePreset(_icSettings);
             }

            try
            {
                if (ctrl.IsMicAvailable)
                {
                    PresetSettings.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = (PresetSettings.AudioSettings.AudioDevicesList.Count > 0) ? true : false;
                    SetAudioFeatures(PresetSettings);
                }

                if (_activeSetting.PresetName.Equals(_default) && string.IsNullOrEmpty(_activeSetting.PresetImagePath))
                {
                    Task.Delay(500).ContinueWith(t => SetDefaultPresetImageAsync(_activeSetting));
                    _isFirstLaunch = true;
                }

                if (_isFirstLaunch)
                {
                     foreach (PresetSettings s in _icSettings.ICPresetSettings)
                    {
                        if (s.PresetName.Equals(_icSettings.ActivePreset) && string.Compare(s.PresetName, _default) == 0)
                        {
                            s.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                            s.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;

                            _activeSetting.AudioSettings.AudioDevicesList = ctrl.AudioDevices;
                            _activeSetting.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;
                        }
                    }
                    _isFirstLaunch = false;
                }
            }
            catch (Exception)
            {
            }

            if (VbgItemsList.Count <= 0 && _presetSettings.BackgroundSettings.ImageFilePath.Count > 0)
            {
                foreach (string item in _presetSettings.BackgroundSettings.ImageFilePath)
                {
                    VbgItemsList.Add(new VirtualImageList(item, item.Equals(PresetSettings.BackgroundSettings.ActiveImagePath)));
                }
            }
        }

        /// <summary>
        /// Snaps a picture named after the preset and stores the returned path on both the given
        /// preset and the bound PresetSettings; a null or empty result is stored as is.
        /// </summary>
        private async Task SetDefaultPresetImageAsync(PresetSettings activePreset)
        {
            var imagePath = await SnapPhotograph(activePreset.PresetName);
            activePreset.PresetImagePath = imagePath;
            PresetSettings.PresetImagePath = activePreset.PresetImagePath;
        }

        /// <summary>
        /// Only features that are on are sent, so a feature that is off in setting leaves the
        /// device's current state for it unchanged. The virtual background path is read from
        /// PresetSettings rather than setting; each caller passes PresetSettings itself. The .yuv
        /// file is applied only if it exists and its length matches the fixed size checked below.
        /// </summary>
        private void SetCameraFeatures(PresetSettings setting)
        {
            // Check VBG
            if (setting.BackgroundSettings.VirtualBG == true)
            {
                string temp = PresetSettings.BackgroundSettings.ActiveImagePath;
                if (temp != null && temp.Length > 3)
                {
                    string path = temp.Remove(temp.Length - 3, 3) + "yuv";
                    if (!string.IsNullOrEmpty(path) && File.Exists(path) && (new FileInfo(path).Length == 3110400))
                    {
                        ctrl.SetVBG(path, true);
                    }
                }
            }

            if (setting.AppearanceSettings.ECC == true)
            {

                ctrl.SetECC(setting.AppearanceSettings.ECC);
            }

            if (setting.BackgroundSettings.Blur == true)
            {
                ctrl.SetBlur(setting.BackgroundSettings.Blur);
            }

            if (setting.AppearanceSettings.Framing == true)
            {
               ctrl.SetFaceFraming(setting.AppearanceSettings.Framing);
            }

            if (setting.AppearanceSettings.FaceEnhance == true)
            {
                uint FE_lvl = 0;
                if (setting.AppearanceSettings.FaceEnhanceHigh == true)
                {
                    FE_lvl = 3;
                }
                else if (setting.AppearanceSettings.FaceEnhanceMed == true)
                {
                    FE_lvl = 2;
                }
                else
                {
                    FE_lvl = 1;
                }
                ctrl.SetFaceEnhance(setting.AppearanceSettings.FaceEnhance, FE_lvl);
            }

            if (setting.AppearanceSettings.LowLight == true)
            {
                ctrl.SetPLC(setting.AppearanceSettings.LowLight);
            }
        }

        /// <summary>
        /// Suppression is only switched on here, never off; the conference mode is sent every time,
        /// true for group and false otherwise.
        /// </summary>
        private void SetAudioFeatures(PresetSettings setting)
        {
            if (setting.AudioSettings.NoiseSupression == true)
            {
                ctrl.SetDNS(true);
            }

            bool confMode = setting.AudioSettings.NoiseGroup ? true : false;
            ctrl.SetConfMode(confMode);
        }

        /// <summary>
        /// Imports a user image as a virtual background: picks a file, decodes it to learn its
        /// size, centre-crops it to 16:9, writes a .yuv copy into BkgndImages through
        /// VirtualBackgroundHelper.CropImage, then lists, selects and sends it. A decode failure or
        /// a null crop result returns without changes, and later exceptions are caught and dropped.
        /// Being async void, callers cannot await it or see its errors.
        /// </summary>
        public async void LoadImage()
        {
            OpenFileDialog _dialog = new OpenFileDialog();
            _dialog.Filter = "Image Files|*.jpg;*.png;*.jpeg;*.bmp;*.gif;";
            // ShowDialog returns bool?; only an explicit false stops here.
            if (_dialog.ShowDialog() != false)
            {
                StorageFile _savedImage = await StorageFile.GetFileFromPathAsync(_dialog.FileName);
                if (_savedImage != null)
                {
                    BitmapImage _uIImage = new BitmapImage();
                    IRandomAccessStream _imageStream;
                    using (_imageStream = await _savedImage.OpenAsync(FileAccessMode.Read)) 
                    {
                        try
                        {
                            await _uIImage.SetSourceAsync(_imageStream);
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }

                    _imageStream = null;
                    double offsetX = 0;
                    double offsetY = 0;
                    int width;
                    int height;
                    // A picture wider than 16:9 loses columns on both sides, otherwise rows at top
                    // and bottom, keeping the crop centred. Example: 2560x1080 loses 2560 -
                    // 1080*16/9 = 640 columns, offset 320, width 1920; 1920x1200 loses 1200 -
                    // 1920*9/16 = 120 rows, offset 60, height 1080.
                    if ((double)_uIImage.PixelWidth / _uIImage.PixelHeight > _aspectRatio_X / _aspectRatio_Y)
                    {
                        var cropWidth = _uIImage.PixelWidth - (_uIImage.PixelHeight * (_aspectRatio_X / _aspectRatio_Y));
                        if (cropWidth < 0)
                        {
                            cropWidth = 0;
                        }
                        offsetX = cropWidth / 2;
                        width = _uIImage.PixelWidth - (int)cropWidth;
                        height = _uIImage.PixelHeight;
                    }
                    else
                    {
                        width = _uIImage.PixelWidth;
                        var cropHeight = _uIImage.PixelHeight - (_uIImage.PixelWidth * (_aspectRatio_Y / _aspectRatio_X));
                        if (cropHeight < 0)
                        {
                            cropHeight = 0;
                        }
                        offsetY = cropHeight / 2;
                        height = _uIImage.PixelHeight - (int)cropHeight;
                    }

                    try
                    {
                        StorageFolder folder = await ApplicationData.Current.LocalFolder.CreateFolderAsync("BkgndImages", CreationCollisionOption.OpenIfExists);

                        // The base name is the text before the first dot, so my.photo.png becomes
                        // my, and a name starting with a dot gives an empty base and is skipped.
                        // ReplaceExisting means importing another file with the same base name
                        // overwrites its .yuv.
                        string[] temp = Path.GetFileName(_savedImage.Path).Split('.');
                        if (!string.IsNullOrEmpty(temp[0]))
                        {
                            StorageFile file = await folder.CreateFileAsync(temp[0] + ".yuv", CreationCollisionOption.ReplaceExisting);
                            if (await VirtualBackgroundHelper.CropImage(_savedImage, file, (uint)width, (uint)height, (uint)offsetX, (uint)offsetY) == null)
                            {
                                // The image could not be converted, so it is not added.
                                return;
                            }
                                             
                            // The list records a .jpg path with the .yuv's base name; the .yuv
                            // path is later derived from it by swapping the last three characters.
                            // The path is appended even if already listed.
                            PresetSettings.BackgroundSettings.ImageFilePath.Add(folder.Path + "\\" + file.Name.Split('.')[0] + ".jpg");
                            PresetSettings.BackgroundSettings.ActiveImagePath = folder.Path + "\\" + file.Name.Split('.')[0] + ".jpg";

                            string activeImagePath = PresetSettings.BackgroundSettings.ActiveImagePath;
                            if (!string.IsNullOrEmpty(activeImagePath))
                            {
                                // The new item is added as selected before LoadVirtualBgImages
                                // reconciles the selection with the stored paths.
                                VbgItemsList.Add(new VirtualImageList(PresetSettings.BackgroundSettings.ActiveImagePath, true));
                                LoadVirtualBgImages();
                            
                                string path = activeImagePath.Remove(activeImagePath.Length - 3, 3) + "yuv";
                                if (!string.IsNullOrEmpty(path))
                                {
                                    // Sends the current VirtualBG flag, so an image imported while
                                    // the virtual background is off is sent with enable false.
                                    ctrl.SetVBG(path, PresetSettings.BackgroundSettings.VirtualBG);
                                }
                            }                          
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the selection state of the virtual background image list
        /// </summary>
        private void LoadVirtualBgImages()
        {
            // BGReplace runs first so IsImageAvailable is updated even for an empty list. Each
            // item's selection is then set from ActiveImagePath, which must be non-null; an item
            // whose SetStatus returns false has its path dropped from the preset, and the list is
            // rebuilt from the remaining paths when the counts differ.
            BGReplace();
            if (VbgItemsList == null || VbgItemsList.Count <= 0) { return; }

            bool status = false;
            foreach (VirtualImageList item in VbgItemsList)
            {
                if (PresetSettings.BackgroundSettings.ActiveImagePath.Equals(item.VirtualImagePath))
                {
                    status = item.SetStatus(true);
                }
                else
                {
                    status = item.SetStatus(false);
                }

                if (status == false)
                {
                    PresetSettings.BackgroundSettings.ImageFilePath.Remove(item.VirtualImagePath);
                }
            }

            // Remove all items from imagelist and update again. 
            if (PresetSettings.BackgroundSettings.ImageFilePath.Count != VbgItemsList.Count)
            {
                VbgItemsList.Clear();
                foreach (string item in _presetSettings.BackgroundSettings.ImageFilePath)
                {
                    VbgItemsList.Add(new VirtualImageList(item, item.Equals(PresetSettings.BackgroundSettings.ActiveImagePath)));
                }
            }
        }
        /// <summary>
        /// IsImageAvailable is true only when the virtual background is on and at least one image
        /// path is stored.
        /// </summary>
        public void BGReplace()
        {
            if (PresetSettings.BackgroundSettings.VirtualBG == true)
            {
                IsImageAvailable = (PresetSettings.BackgroundSettings.ImageFilePath.Count > 0) ? true : false;
            }
            else
            {
                IsImageAvailable = false;
            }
        }
        private async Task AddImagesToPresetAsync(string ImageFilePath)
        {
            StorageFile file1 = await StorageFile.GetFileFromPathAsync(ImageFilePath);
            if (file1 != null)
            {
                BitmapImage bitmap = new BitmapImage();
                using (IRandomAccessStream stream = await file1.OpenAsync(FileAccessMode.Read))
                {
                    await bitmap.SetSourceAsync(stream);
                }

                Windows.UI.Xaml.Controls.Image img = new Windows.UI.Xaml.Controls.Image();
                img.Source = bitmap;
            }
        } 
        private async void ShowMessageBox(string message)
        {
            MessageBox.Show(message);
        }
        /// <summary>
        /// Returns the path the snapshot was written to: PresetImages under local app data plus the
        /// filename, with no extension added, taken at 160x90. A null or empty filename, or a
        /// failure creating the folder, returns null; with no player it looks up the bundled
        /// default image but returns the empty string.
        /// </summary>
        public async Task<string> SnapPhotograph(string filename)
        {
            if (String.IsNullOrEmpty(filename)) return null;
            var tempFile = String.Empty;
            if (Player != null)
            {
                try
                {                    
                    _captureFolder = await ApplicationData.Current.LocalFolder.CreateFolderAsync("PresetImages", CreationCollisionOption.OpenIfExists);
                    tempFile = Path.Combine(_captureFolder.Path, filename);
                }
                catch (Exception)
                {
                    return null;
                }
                Player.Snap(tempFile, 160, 90);
            }
            else
            {
                var File = await  StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///Assets/DefaultPresetImage.png"));
            }
            return tempFile;
        }

        /// <summary>
        /// Rebuilds the preset list: clears it, removes duplicate and stray entries from the
        /// settings, lets PresetHelper compare the presets, then, only when the preset panel is on,
        /// lists each named non-Temp preset with the active one selected. Default is added with
        /// false for both flags after the image path; other presets pass their PresetModified flag
        /// and true.
        /// </summary>
        private void LoadPresetItems()
        {
            PresetItemsList.Clear();
            CheckAndRemoveDuplicateInPreset();
            PresetHelper.CompareAllPresets(_icSettings);
            if (_icSettings.MainMenuSettings.PresetSettingsOn == true)
            {
                foreach (PresetSettings preset in _icSettings.ICPresetSettings)
                {
                    if (preset.IsTempPreset == false && (!string.IsNullOrEmpty(preset.PresetName)))
                    {
                        bool selec = false;
                        if (!string.IsNullOrEmpty(_icSettings.ActivePreset) && _icSettings.ActivePreset.Equals(preset.PresetName))
                        {
                            selec = true;
                        }
                        if (preset.PresetName.Equals(_default))
                        {
                            PresetItemsList.Add(new PresetList(preset.PresetName, preset.PresetImagePath, false, false, selec));
                        }
                        else
                        {
                            PresetItemsList.Add(new PresetList(preset.PresetName, preset.PresetImagePath, preset.PresetModified, true, selec));
                        }
                    }
                }
            }

            // IndexOf on the null from FirstOrDefault gives -1 when the active preset is not
            // listed or the panel is closed.
            PresetListSelectIdx = PresetItemsList.IndexOf(PresetItemsList.FirstOrDefault(x => x.PresetName == _icSettings.ActivePreset));
        }

        /// <summary>
        /// Copies the active preset into Temp, the reverse of SavePresetCommand's copy, rebinds
        /// PresetSettings to Temp, refreshes the list and sends the features; a missing Temp preset
        /// stops before the device is touched.
        /// </summary>
        private void ChangeTempPreset()
        {
            PresetHelper.ReplaceItems("Temp", _icSettings.ActivePreset, _icSettings);
            PresetSettings = PresetHelper.GetTempPreset(_icSettings);

            if (PresetSettings == null) { return; }
            LoadPresetItems();

            SetCameraFeatures(PresetSettings);
            SetAudioFeatures(PresetSettings);
        }
        /// <summary>
        /// Linear search by exact name; returns -1 when absent.
        /// </summary>
        private int GetIndexFromPresetList(string name)
        {
            for (int i = 0; i < PresetItemsList.Count; i++)
            {
                if (PresetItemsList[i].PresetName.Equals(name))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Collects positions to remove, then deletes them from ICPresetSettings: Temp entries met
        /// after count has moved past 1, entries with empty names, and repeated names. count
        /// advances for each entry except the first Default and a Temp met while count is still 1,
        /// and the recorded value is count after the increment. Example: Default, Temp, A, A gives
        /// 1, 1, 2, then 3 for the repeat, so index 3, the second A, is removed.
        /// </summary>
        private void CheckAndRemoveDuplicateInPreset()
        {
            DuplicateIndices.Clear();
            Duplicates.Clear();
            int count = 1;
            foreach (PresetSettings preset in _icSettings.ICPresetSettings)
            {
                if ((count != 1 && preset.IsTempPreset == true) || string.IsNullOrEmpty(preset.PresetName))
                {
                    count = count + 1;
                    DuplicateIndices.Add(count);
                }

                else if (preset.IsTempPreset == false && (!string.IsNullOrEmpty(preset.PresetName)))
                {
                    if (Duplicates.Count > 0 && Duplicates.Contains(preset.PresetName))
                    {
                        count = count + 1;
                        DuplicateIndices.Add(count);
                    }
                    else
                    {
                        if (!preset.PresetName.Equals(_default))
                        {
                            count = count + 1;
                        }
                        Duplicates.Add(preset.PresetName);
                    }
                }
            }

            if (DuplicateIndices.Count > 0)
            {
                int i = 0;
                foreach (int index in DuplicateIndices)
                {
                    // Each earlier removal shifts later entries down by one.
                    _icSettings.ICPresetSettings.RemoveAt(index - i);
                    i = i + 1;

                }
            }
        }
        /// <summary>
        /// Exact, case-sensitive match against each stored preset, so Profile1 and profile1 can
        /// both exist; null counts as not a duplicate.
        /// </summary>
        private bool CheckForDupliate(string name)
        {
            if (name == null)
            {
                return false;
            }

            foreach (PresetSettings preset in _icSettings.ICPresetSettings)
            {
                if (preset.PresetName.Equals(name))
                {                    
                    return true;
                }
            }         

            return false;
        }
        /// <summary>
        /// Toggles the preset panel; opening it closes the appearance, background and audio panels.
        /// The list is rebuilt either way and ends up empty when the panel is closed.
        /// </summary>
        public void BtnCustom()
		{
            // See if it is already selected, click twice to close
            if (_icSettings.MainMenuSettings.PresetSettingsOn == true)
            {
                _icSettings.MainMenuSettings.PresetSettingsOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.PresetSettingsOn = true;
                _icSettings.MainMenuSettings.AppearanceOn = false;
				_icSettings.MainMenuSettings.BackgroundOn = false;
                _icSettings.MainMenuSettings.AudioOn = false;
            }
            LoadPresetItems();
        }
        /// <summary>
        /// Opens the save-preset dialog; BtnCreateNew, BtnRevertDefault and BtnSavePresetCancel
        /// close it.
        /// </summary>
        public void BtnSavePreset()
        {
            _icSettings.MainMenuSettings.SavePresetDialog = true;
        }

        /// <summary>
        /// Toggles the background panel and always closes the other three; with the virtual
        /// background on, the image list selection is refreshed.
        /// </summary>
        public void BtnBackground()
        {
            if (_icSettings.MainMenuSettings.BackgroundOn == true)
            {
                _icSettings.MainMenuSettings.BackgroundOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.BackgroundOn = true;
            }

			_icSettings.MainMenuSettings.AppearanceOn = false;
            _icSettings.MainMenuSettings.AudioOn = false;
            _icSettings.MainMenuSettings.PresetSettingsOn = false;
            if (PresetSettings.BackgroundSettings.VirtualBG == true)
            {
                LoadVirtualBgImages();
            }
        }

        /* Overwriting dialog BtnRevertDefault*/
        public void BtnRevertDefault()
        {
            // Closes the save dialog and recopies the active preset into Temp, dropping Temp's
            // edits.
            _icSettings.MainMenuSettings.SavePresetDialog = false;
            ChangeTempPreset();
        }

        /* Overwriting dialog BtnRevert*/
        public void BtnRevert()
        {
            // Same as BtnRevertDefault, for the dialog shown when a modified non-Default preset is
            // clicked again.
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
            ChangeTempPreset();
        }
        /* Overwriting dialog BtnDiscard*/
        public void BtnDiscard()
        {
            // Completes the switch SetPresetCommand deferred: ChosenPreset becomes active and is
            // copied into Temp, dropping the unsaved edits, with the same steps as
            // ChangeTempPreset.
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
            _icSettings.ActivePreset = ChosenPreset;

            PresetHelper.ReplaceItems("Temp", ChosenPreset, _icSettings);
            PresetSettings = PresetHelper.GetTempPreset(_icSettings);
            if (PresetSettings == null) { return; }
            LoadPresetItems();

            SetCameraFeatures(PresetSettings);
            SetAudioFeatures(PresetSettings);
        }
        public void BtnCreateNew()
        {
            // BtnCreateNew, BtnSaveNew and BtnCreate each close their own dialog and open
            // GetPresetNameDialog.
            _icSettings.MainMenuSettings.SavePresetDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }
        public void BtnSaveNew()
        {
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }
        public void BtnCreate()
        {
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;

        }

        /// <summary>
        /// Validates SavedName and saves the edited state as a new preset. Only ASCII letters,
        /// digits and spaces are accepted, the name must start with a letter or digit, and it must
        /// not match an existing preset. Examples: "My Profile" is saved; "Team-1" loses the
        /// hyphen, fails the length check and opens the DuplicateName dialog; " Lead" fails the
        /// start check. A null or empty SavedName does nothing and leaves the dialog open.
        /// </summary>
        public async void BtnSavePresetName()
        {
            // While _isSnapshotDone is false the save is refused: the name dialog closes and the
            // CameraPermissionChanged error is shown.
            if (_isSnapshotDone == false)
            {
                _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                SavedName = null;
                ErrorText = "CameraPermissionChanged";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }
            else
            {
                if (SavedName != null)
                {
                    if (SavedName.Length > 0)
                    {
                        string temp = Regex.Replace(SavedName, "[^0-9a-zA-Z ]", "");
                        int temp_len = 0;
                        bool startsWithAlphaNumeric = false;
                        if (temp != null)
                        {
                            temp_len = temp.Length;
                            startsWithAlphaNumeric = Regex.IsMatch(temp, "^[a-zA-Z0-9]");
                        }

                        if ((temp_len <= 0) || (temp_len != SavedName.Length) || CheckForDupliate(temp) || (startsWithAlphaNumeric == false))
                        {
                            SavedName = null;
                            _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                            _icSettings.MainMenuSettings.DuplicateName = true;
                        }
                        else
                        {
                            _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                            _isSnapshotDone = false;
                            // The new preset becomes active, and the list is rebuilt so it shows
                            // and selects it.
                            PresetHelper.SaveNewPreset(temp, _icSettings);
                            _icSettings.ActivePreset = temp;
                            SavedName = null;
                            _isSnapshotDone = true;
                            LoadPresetItems();
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Both duplicate-name handlers close the warning and reopen the name dialog for another
        /// try; the failed check has already cleared SavedName.
        /// </summary>
        public void BtnDupNameDialogCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.DuplicateName = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }
        public void BtnDupNameDialogOK(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.DuplicateName = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }
        public async void BtnConfirmSaveClick(Object sender, EventArgs e)
        {
        }
        public async void BtnVBGItemClick(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the Windows privacy pages matching ErrorText; the camera-and-microphone error
        /// opens both pages in turn. Any other text, such as CameraPermissionChanged, only closes
        /// the error dialog.
        /// </summary>
        public async void BtnLaunchPrivacy(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;
            if (string.Compare(ErrorText, "CameraMicPermissionError") == 0)
            {
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-webcam"));
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-microphone"));
            }
            else if (string.Compare(ErrorText, "CameraPermissionError") == 0)
            {
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-webcam"));
            }
            else if (string.Compare(ErrorText, "MicrophonePermissionError") == 0)
            {
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-microphone"));
            }

        }

        public void BtnErrorOK(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;
        }
        public void BtnSavePresetCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SavePresetDialog = false;
        }

        public void BtnGetPresetNameCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.GetPresetNameDialog = false;
        }
        public void BtnErrorDialogCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;
        }
        public void BtnSavePreviousCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
        }
        public void BtnSaveOrDiscardCancel(Object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
        }



        /// <summary>
        /// Toggles the appearance panel and closes the other three.
        /// </summary>
        public void BtnAppearance()
        {
            _icSettings.MainMenuSettings.BackgroundOn = false;
            // See if it is already selected, click twice to close
            if (_icSettings.MainMenuSettings.AppearanceOn == true)
            {
                _icSettings.MainMenuSettings.AppearanceOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.AppearanceOn = true;
            }

            _icSettings.MainMenuSettings.AudioOn = false;
            _icSettings.MainMenuSettings.PresetSettingsOn = false;
        }

        /// <summary>
        /// Opens the audio panel only when a microphone is available, otherwise shows
        /// MicrophonePermissionError; closing works regardless, and the background, appearance and
        /// preset panels close either way.
        /// </summary>
        public void BtnAudio()
        {
            _icSettings.MainMenuSettings.BackgroundOn = false;
            _icSettings.MainMenuSettings.AppearanceOn = false;
            if (_icSettings.MainMenuSettings.AudioOn == true)
            {
                _icSettings.MainMenuSettings.AudioOn = false;
            }
            
            else if(ctrl.IsMicAvailable)
            {
                _icSettings.MainMenuSettings.AudioOn = true;
            }
            else
            {
                ErrorText = "MicrophonePermissionError";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }
            _icSettings.MainMenuSettings.PresetSettingsOn = false;
        }
        /// <summary>
        /// The three level buttons set the exclusive flags on the backing field and send the level
        /// with enhancement on, without going through FaceEnhanceLvl or its change notification;
        /// Low is level 1, Med 2, High 3.
        /// </summary>
        public void BtnEnhanceLow()
        {

            _presetSettings.AppearanceSettings.FaceEnhanceLow = true;
            _presetSettings.AppearanceSettings.FaceEnhanceMed = false;
            _presetSettings.AppearanceSettings.FaceEnhanceHigh = false;
            ctrl.SetFaceEnhance(true, 1);
        }
        public void BtnEnhanceMed()
        {
            _presetSettings.AppearanceSettings.FaceEnhanceLow = false;
			_presetSettings.AppearanceSettings.FaceEnhanceMed = true;
			_presetSettings.AppearanceSettings.FaceEnhanceHigh = false;
			ctrl.SetFaceEnhance(true, 2);
		}
		public void BtnEnhanceHigh()
		{
			_presetSettings.AppearanceSettings.FaceEnhanceLow = false;
			_presetSettings.AppearanceSettings.FaceEnhanceMed = false;
			_presetSettings.AppearanceSettings.FaceEnhanceHigh = true;
			ctrl.SetFaceEnhance(true, 3);
		}
		/// <summary>
		/// The two noise buttons keep NoiseIndi and NoiseGroup exclusive and send SetConfMode true
		/// only for group.
		/// </summary>
		public void BtnNoiseIndi()
		{
			_presetSettings.AudioSettings.NoiseIndi = true;
			_presetSettings.AudioSettings.NoiseGroup = false;
            ctrl.SetConfMode(false);
		}
		public void BtnNoiseGroup()
		{
			_presetSettings.AudioSettings.NoiseIndi = false;
			_presetSettings.AudioSettings.NoiseGroup = true;
            ctrl.SetConfMode(true);
		}
        #endregion
	}
}
