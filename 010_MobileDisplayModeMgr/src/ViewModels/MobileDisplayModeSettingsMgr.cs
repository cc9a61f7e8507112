/*
 * A Prism view model for the display-mode card, which keeps a list of display modes and the
 * current one in step with the service client and saves them to JSON files. The constructor starts
 * a background driver check, subscribes to three events, enables display-mode management, and then
 * loads modes either from custom app settings (on first launch) or from saved JSON and the
 * service. Each slider property setter also writes its value into CurrentMode, so edits go
 * straight into the mode object. When a mode arrives through SelectedDisplayModeEvent, it replaces
 * the entry with the same Index, becomes current, and its state, the whole list and its index are
 * written to disk. Any startup failure or unsupported driver sets ErrorMessage and clears
 * OpenDetailView.
 */
using CustomizationMgr.ViewModels;
using Infrastructure.Models;
using MobileDisplayModeMgr.Interfaces;
using MobileDisplayModeMgr.Models;
using MobileDisplayModeMgr.Utility;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using VelnoNo.Events;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using MobileDisplayModeMgr.Events;
using System.Diagnostics;

namespace MobileDisplayModeMgr.ViewModels
{
    class MobileDisplayModeSettingsMgr : NavBaseSummaryViewModel, IMobileDisplayModeSettingsMgr
    {
        private static readonly string CARD_TITLE_STRING = "DisplayModeCardTitleString";
        private const string DETAIL_CARD_NAME = "MobileDisplayModeView";
        private const IconType CARD_ICON_TYPE = IconType.SliderBrightness;

        private INorrevanService _client;
        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;
        private MobileDisplayModeCustomSettings _customSettings;

        private bool ModeSelectChangeFlag = true;
        private bool Appflag;
        private bool _errorMessage;
        private static SemaphoreSlim displaySlim = new SemaphoreSlim(1, 1);

        private ObservableCollection<DisplayMode> _modes;

        /// <summary>
        /// The last mode state read back from a per-mode JSON file by LoadStatefromjson, or null if
        /// none was read.
        /// </summary>
        private DisplayMode _PreSettingsfromjson;
        /// <summary>
        /// The mode index saved by SaveCurrentIndex in an earlier session; -1 when nothing was
        /// saved.
        /// </summary>
        private int _PreIndex;

        private DisplayMode _currentMode;
        private DisplayMode lastMode;

        /// <summary>
        /// Backing fields for the slider properties. SaveCurrentState copies them into a mode
        /// before writing it to disk.
        /// </summary>
        private int _acBrightness;
        private int _dcBrightness;
        private bool _brightnessSupported = true;

        private float _currentContrast;
        private bool _contrastSupported = true;

        private int _currentTemp;
        private bool _colorTemperatureSupported = true;

        private int _currentRed;
        private bool _redSupported = true;

        private int _currentGreen;
        private bool _greenSupported = true;

        private int _currentBlue;
        private bool _blueSupported = true;

        private int _currentColorBrightness;

        /// <summary>
        /// Set to true by the constructor's failure path and by CheckDriverVersion. Nothing here
        /// sets it back to false.
        /// </summary>
        public bool ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        public string DownloadLandingPageUrl
        {
            get
            {
                return "https://downloads.example/driver-pack.html";
            }
        }

        public bool BrightnessSupported
        {
            get => _brightnessSupported;
            set => SetProperty(ref _brightnessSupported, value);
        }

        public bool ContrastSupported
        {
            get => _contrastSupported;
            set => SetProperty(ref _contrastSupported, value);
        }

        public int BrightnessContrastMin
        {
            get { return DisplayModeConstants.BRIGHTNESS_CONTRAST_MIN; }
        }
        public int BrightnessContrastMax
        {
            get { return DisplayModeConstants.BRIGHTNESS_CONTRAST_MAX; }
        }

        public bool RedSupported
        {
            get => _redSupported;
            set => SetProperty(ref _redSupported, value);
        }

        public bool GreenSupported
        {
            get => _greenSupported;
            set => SetProperty(ref _greenSupported, value);
        }

        public bool BlueSupported
        {
            get => _blueSupported;
            set => SetProperty(ref _blueSupported, value);
        }

        public int ColorMin
        {
            get { return DisplayModeConstants.COLOR_MIN; }
        }
        public int ColorMax
        {
            get { return DisplayModeConstants.COLOR_MAX; }
        }
        public bool ColorTemperatureSupported
        {
            get => _colorTemperatureSupported;
            set => SetProperty(ref _colorTemperatureSupported, value);
        }

        public int ColorTempMin
        {
            get { return DisplayModeConstants.COLOR_TEMP_MIN; }
        }
        public int ColorTempMax
        {
            get { return DisplayModeConstants.COLOR_TEMP_MAX; }
        }

        public int ColorTempInterval
        {
            get { return DisplayModeConstants.COLOR_TEMP_INTERVAL; }
        }

        public ObservableCollection<DisplayMode> Modes
        {
            get => _modes;
            set => SetProperty(ref _modes, value);
        }
        public DisplayMode CurrentMode
        {
            get => _currentMode;
            set
            {
                // A null is ignored and the previous mode stays current, so a FirstOrDefault miss
                // in the callers leaves the selection unchanged.
                if (value == null)
                {
                    return;
                }
                if (_currentMode != value)
                {
                    // The field is assigned first so that the slider setters run by
                    // SetDisplayProperty write into the new mode. Each value is copied out of the
                    // mode and written straight back into it; then the control flags and all bound
                    // properties are refreshed.
                    SetProperty(ref _currentMode, value);
                    SetDisplayProperty(_currentMode);
                    SetEnablingVariables();
                    UpdateUi();

                }

            }
        }
        public int AcBrightness
        {
            get => _acBrightness;
            set
            {
                // Like the other slider setters, this also writes the value through to
                // CurrentMode. Because CurrentMode is the object held in Modes (or restored from
                // JSON), edits change that object directly.
                SetProperty(ref _acBrightness, value);
                if (CurrentMode != null)
                {
                    CurrentMode.BrightnessAC = value;
                }
            }
        }
        public int DcBrightness
        {
            get => _dcBrightness;
            set
            {
                SetProperty(ref _dcBrightness, value);
                if (CurrentMode != null)
                {
                    CurrentMode.BrightnessDC = value;
                }
            }
        }
        public float CurrentContrast
        {
            get => _currentContrast;
            set
            {
                SetProperty(ref _currentContrast, value);
                if (CurrentMode != null)
                {
                    CurrentMode.Contrast = value;
                }
            }
        }
        public int CurrentTemp
        {
            get => _currentTemp;
            set
            {
                SetProperty(ref _currentTemp, value);
                if (CurrentMode != null)
                {
                    CurrentMode.ColorTemp = value;
                }
            }
        }
        public int CurrentRed
        {
            get => _currentRed;
            set
            {
                SetProperty(ref _currentRed, value);
                if (CurrentMode != null)
                {
                    CurrentMode.Red = value;
                }
            }
        }
        public int CurrentGreen
        {
            get => _currentGreen;
            set
            {
                SetProperty(ref _currentGreen, value);
                if (CurrentMode != null)
                {
                    CurrentMode.Green = value;
                }
            }
        }
        public int CurrentBlue
        {
            get => _currentBlue;
            set
            {
                SetProperty(ref _currentBlue, value);
                if (CurrentMode != null)
                {
                    CurrentMode.Blue = value;
                }
            }
        }
        public int CurrentColorBrightness
        {
            get => _currentColorBrightness;
            set
            {
                SetProperty(ref _currentColorBrightness, value);
                if (CurrentMode != null)
                {
                    CurrentMode.ColorBrightness = value;
                }
            }
        }
        private DelegateCommand<DisplayMode> _selectMode;
        public DelegateCommand<DisplayMode> SelectMode
        {
            get { return _selectMode; }
            set { SetProperty(ref _selectMode, value); }
        }
        private DelegateCommand _resetMode;
        public DelegateCommand ResetMode
        {
            get { return _resetMode; }
            set { SetProperty(ref _resetMode, value); }
        }
        public DelegateCommand SaveMode { get; set; }
        public DelegateCommand DownloadCommand { get; set; }

        private Dispatcher UiDispatcher;

        /// <summary>
        /// The order matters: the commands are created before the try so they exist even if the
        /// client fails, and the reset command is chosen only once the settings are known.
        /// </summary>
        public MobileDisplayModeSettingsMgr(IEventAggregator events, IRegionManager regionMgr, ILoggerFacade logger, ICustomResourceManager resourceManager, INorrevanClient client) : base(regionMgr, resourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            _logger = logger;
            _events = events;

            // The WMI query runs on a thread-pool task that is not awaited. Its outcome can set
            // ErrorMessage and OpenDetailView at any point after construction.
            Task.Run(() => CheckDriverVersion()).ConfigureAwait(false);

            _events.GetEvent<SelectedDisplayModeEvent>().Subscribe(SelectedMode);
            events.GetEvent<DisplayModeUiUpdateEvent>().Subscribe(UpdateUi);
            _events.GetEvent<DisplayModeBrightnessEvent>().Subscribe(DisplayBrightnessByKeyCode);

            _selectMode = new DelegateCommand<DisplayMode>(ChangeMode);
            // Captures the dispatcher of the constructing thread. The Invoke calls below and in
            // SelectedMode marshal onto it, so the constructor must run on the UI thread.
            UiDispatcher = Dispatcher.CurrentDispatcher;
            // Created before the try, whose first-launch path returns early.
            // Placeholder command so the binding never sees null.
            SaveMode = new DelegateCommand(() => { });
            DownloadCommand = new DelegateCommand(() =>
            {
                Process.Start("https://downloads.example/driver-pack.html");
            });  

            try
            {
                _client = client.Client;
                if (_client == null)
                {
                    // Thrown into the catch below, which shows the error and leaves the card
                    // without a detail view.
                    throw new ArgumentNullException("Unable to connect to SDK");
                }
                _client.EnableDisplayModeManagement(true);
                // Matches only an entry whose runtime type is exactly
                // MobileDisplayModeCustomSettings; a subclass would not match. The is-pattern also
                // turns a null from the ?. chain into the else branch.
                if (resourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(MobileDisplayModeCustomSettings))) is MobileDisplayModeCustomSettings customSettings_)
                {
                    _customSettings = customSettings_;
                    // The field is set directly, bypassing the setter, so the change notification
                    // is raised by hand. With custom settings, reset re-sends the custom
                    // definition; in the else branch it asks the service to recover its own
                    // default.
                    _resetMode = new DelegateCommand(ResetCurrentModeToCustomDefaults);
                    RaisePropertyChanged("ResetMode");

                    // On first launch the custom modes are pushed to the service and made current,
                    // and the return skips CreateFolder and LoadClientDefaults, so no saved JSON
                    // is read.
                    if (resourceManager.IsFirstLaunch())
                    {
                        LoadCustomDefaults(customSettings_);
                        return;
                    }
                }
                else
                {
                    _resetMode = new DelegateCommand(ResetCurrentModeToClientDefaults);
                    RaisePropertyChanged("ResetMode");
                }
                // The settings folder is created before LoadClientDefaults checks for files inside
                // it.
                MobileDisplayModePreSettings.CreateFolder();
                LoadClientDefaults();
            }

            catch (Exception ex)
            {
                ErrorMessage=true;
                OpenDetailView = null;
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
            }
        }
              

        /// <summary>
        /// The tuple's bool picks the power source: (40, true) sets AcBrightness to 40, and (40,
        /// false) sets DcBrightness to 40. Either way the value is also written into CurrentMode.
        /// </summary>
        private void DisplayBrightnessByKeyCode((int, bool) obj)
        {
            if (obj.Item2)
            {
                AcBrightness = obj.Item1;
            }
            else
            {
                DcBrightness = obj.Item1;
            }
        }
        /// <summary>
        /// A field-by-field copy into a new object, so that slider edits change the entry in Modes
        /// and not the object GetCustomDisplayModes returned.
        /// </summary>
        private DisplayMode CopyMode(DisplayMode mode)
        {
            return new DisplayMode()
            {
                Type = mode.Type,
                Index = mode.Index,
                Red = mode.Red,
                Green = mode.Green,
                Blue = mode.Blue,
                BrightnessAC = mode.BrightnessAC,
                BrightnessDC = mode.BrightnessDC,
                ColorBrightness = mode.ColorBrightness,
                ColorTemp = mode.ColorTemp,
                Contrast = mode.Contrast
            };
        }

        /// <summary>
        /// Runs synchronously on the UI dispatcher. Each custom mode is sent to the service before
        /// its copy is listed, and the current mode is picked by CurrentDisplayModeIndex; no match
        /// leaves CurrentMode null.
        /// </summary>
        private void LoadCustomDefaults(MobileDisplayModeCustomSettings customSettings)
        {
            UiDispatcher.Invoke(() =>
            {
                Modes = new ObservableCollection<DisplayMode>();
                foreach (DisplayMode displayMode in customSettings.GetCustomDisplayModes())
                {
                    _client.UpdateDisplayMode(displayMode);
                    Modes.Add(CopyMode(displayMode));
                }

                CurrentMode = Modes.FirstOrDefault(x => x.Index == customSettings.CurrentDisplayModeIndex);
            });
        }

        private void LoadClientDefaults()
        {
            UiDispatcher.Invoke(() =>
            {
                // If a saved list exists, it becomes Modes and each entry is re-sent to the
                // service asynchronously. Otherwise the service's saved modes are used as they
                // are.
                if (File.Exists(MobileDisplayModePreSettings.SETTINGS_DIRECTORY + @"Modes.json"))
                {
                    MobileDisplayModePreSettings.GetDisplayModes("Modes");
                    Modes = new ObservableCollection<DisplayMode>(MobileDisplayModePreSettings.GetDisplayModes("Modes").Cast<DisplayMode>());
                    foreach (var mode in Modes)
                    {
                        _client?.UpdateDisplayModeAsync(mode);
                    }
                }

                else
                {
                    Modes = new ObservableCollection<DisplayMode>(_client.GetSavedDisplayModes());
                }

                // -1 is passed in and compared below as the value that means no index was saved.
                _PreIndex = MobileDisplayModePreSettings.GetPreviousIndex(-1);

                if (_PreIndex != -1)
                {
                    // The saved index names both the list entry and its state file: index 2 looks
                    // for 2.json in SETTINGS_DIRECTORY.
                    DisplayMode customdefault = Modes.FirstOrDefault(x => x.Index == _PreIndex);

                    if (File.Exists(MobileDisplayModePreSettings.SETTINGS_DIRECTORY + customdefault.Index.ToString() + ".json"))
                    {
                        try
                        {
                            _PreSettingsfromjson = LoadStatefromjson(customdefault);
                            if (_PreSettingsfromjson != null)
                            {
                                // While CurrentMode is still null at startup, these setters only
                                // fill the backing fields; the CurrentMode assignment below
                                // applies the same values again.
                                SetDisplayProperty(_PreSettingsfromjson);
                            }
                            ModeSelectChangeFlag = false;
                        }
                        catch (Exception)
                        {
                        }
                        // Becomes the object LoadStatefromjson returned. If the read threw or gave
                        // null, the setter ignores the assignment.
                        CurrentMode = _PreSettingsfromjson;
                        if (_PreSettingsfromjson != null)
                        {
                            // Tells the service to switch to the restored mode's index.
                            _client?.SetDisplayMode(CurrentMode.Index);
                        }
                        else
                        {
                            // The state file gave nothing: the service is asked for its current
                            // mode, as when there is no state file.
                            _client.GetCurrentDisplayMode();
                        }
                    }
                    else
                    {
                        _client.GetCurrentDisplayMode();
                    }
                }
                else
                {
                    _client.GetCurrentDisplayMode();
                }
            });
        }

        /// <summary>
        /// Each setter also writes into CurrentMode, so passing a mode other than CurrentMode
        /// copies its values onto CurrentMode.
        /// </summary>
        private void SetDisplayProperty(DisplayMode loadCurrentmode)
        {
            AcBrightness = loadCurrentmode.BrightnessAC;
            DcBrightness = loadCurrentmode.BrightnessDC;
            CurrentBlue = loadCurrentmode.Blue;
            CurrentRed = loadCurrentmode.Red;
            CurrentGreen = loadCurrentmode.Green;
            CurrentColorBrightness = loadCurrentmode.ColorBrightness;
            CurrentTemp = loadCurrentmode.ColorTemp;
            CurrentContrast = loadCurrentmode.Contrast;
        }

        private void CurrentModeChanged(DisplayMode currentmodechd)
        {
            try
            {
                if (currentmodechd == null)
                {
                    return;
                }
                // Only the index is sent. Any exception from the service call is discarded here.
                _client.SetDisplayMode(currentmodechd.Index);

            }
            catch (Exception)
            {
            }
        }

        private void ResetCurrentModeToCustomDefaults()
        {
            // The custom definition is matched to the current mode by Index, not by Type.
            _client.UpdateDisplayMode(_customSettings.GetCustomDisplayModes().FirstOrDefault(x => x.Index == CurrentMode.Index));
        }

        private void ResetCurrentModeToClientDefaults()
        {
            // The service restores its own default values for the current mode's index.
            _client.RecoverDisplayMode(CurrentMode.Index);
        }

        private void ChangeMode(DisplayMode mode)
        {
            if (mode != null)
            {
                // Matched by Type, so the list's own entry of that type becomes current rather
                // than the passed object. A null argument skips the lookup but still re-sends the
                // current mode's index.
                CurrentMode = Modes.FirstOrDefault(x => x.Type == mode.Type);
            }

            if (CurrentMode != null)
            {
                CurrentModeChanged(CurrentMode);
            }
        }

        /// <summary>
        /// Turns controls on or off per mode type (the service's vocabulary: Standard, Gaming,
        /// Video, Reading, Custom).
        /// </summary>
        private void SetEnablingVariables()
        {
            // Gaming keeps brightness, temperature and blue; Reading keeps brightness and
            // temperature; Video turns every control off. A type with no case leaves the flags as
            // the previous mode set them.
            switch (CurrentMode.Type)
            {
                case DisplayModeType.Custom:
                case DisplayModeType.Standard:
                    BrightnessSupported = true;
                    ContrastSupported = true;
                    ColorTemperatureSupported = true;
                    RedSupported = true;
                    GreenSupported = true;
                    BlueSupported = true;
                    break;
                case DisplayModeType.Reading:
                    BrightnessSupported = true;
                    ContrastSupported = false;
                    ColorTemperatureSupported = true;
                    RedSupported = false;
                    GreenSupported = false;
                    BlueSupported = false;
                    break;
                case DisplayModeType.Gaming:
                    BrightnessSupported = true;
                    ContrastSupported = false;
                    ColorTemperatureSupported = true;
                    RedSupported = false;
                    GreenSupported = false;
                    BlueSupported = true;
                    break;
                case DisplayModeType.Video:
                    BrightnessSupported = false;
                    ContrastSupported = false;
                    ColorTemperatureSupported = false;
                    RedSupported = false;
                    GreenSupported = false;
                    BlueSupported = false;
                    break;
            }
        }

        /// <summary>
        /// Has an event-handler signature. It sends CurrentMode to the service asynchronously and
        /// does nothing when there is no client.
        /// </summary>
        public void UpdateSdk(object sender, EventArgs args)
        {
            _client?.UpdateDisplayModeAsync(CurrentMode);
        }

        /// <summary>
        /// The list entry is matched by Index. It is replaced only if some field differs, and the
        /// replacement runs on the dispatcher because Modes is bound to the view. If no entry
        /// matches, nothing is selected or saved.
        /// </summary>
        private void SelectedMode(DisplayMode Mode)
        {
            for (int iter = 0; iter < Modes.Count; iter++)
            {
                if (Modes[iter].Index == Mode.Index)
                {
                    if (!AreTheSame(Modes[iter], Mode))
                    {
                        UiDispatcher.Invoke(() =>
                        {
                            Modes[iter] = Mode;
                            RaisePropertyChanged("Modes");
                        });

                    }

                    // A replaced entry is a new object, so the setter reloads the sliders from it.
                    // When nothing differed, the setter may skip that step, and the backing fields
                    // keep their values for SaveCurrentState.
                    CurrentMode = Modes[iter];
                    SaveCurrentState(CurrentMode);
                    SaveCurrentModes(Modes.ToList());
                    SaveCurrentIndex(Mode.Index);

                    break;
                }
            }
        }

        private bool AreTheSame(DisplayMode source, DisplayMode target)
        {
            if (source == null || target == null)
            {
                return false;
            }

            // Compares all ten fields exactly, including the float Contrast, so any difference at
            // all counts as a change.
            if (source.Red != target.Red || source.Green != target.Green || source.Blue != target.Blue || source.BrightnessAC != target.BrightnessAC || source.BrightnessDC != target.BrightnessDC ||
                source.Contrast != target.Contrast || source.ColorTemp != target.ColorTemp || source.Index != target.Index || source.ColorBrightness != target.ColorBrightness || source.Type != target.Type)
            {
                return false;
            }
            return true;
        }
        private void SetCurrentModeVariables(DisplayMode currentmodechd)
        {
            AcBrightness = currentmodechd.BrightnessAC;
            DcBrightness = currentmodechd.BrightnessDC;
            CurrentContrast = currentmodechd.Contrast;
            CurrentTemp = currentmodechd.ColorTemp;
            CurrentRed = currentmodechd.Red;
            CurrentGreen = currentmodechd.Green;
            CurrentBlue = currentmodechd.Blue;
            CurrentColorBrightness = currentmodechd.ColorBrightness;
        }

        private void SetCurrentModeVariablesfromjson()
        {
            _PreSettingsfromjson = LoadStatefromjson(_currentMode);
            if (_PreSettingsfromjson != null)
            {
                _acBrightness = _PreSettingsfromjson.BrightnessAC;
                _dcBrightness = _PreSettingsfromjson.BrightnessDC;
                _currentContrast = _PreSettingsfromjson.Contrast;
                _currentTemp = _PreSettingsfromjson.ColorTemp;
                _currentRed = _PreSettingsfromjson.Red;
                _currentGreen = _PreSettingsfromjson.Green;
                _currentBlue = _PreSettingsfromjson.Blue;
                _currentColorBrightness = _PreSettingsfromjson.ColorBrightness;
            }
        }

        private DisplayMode LoadStatefromjson(DisplayMode mode)
        {
            // The state file is named by the mode's Index, for example 3 for index 3. A null from
            // GetPreviousState is returned as null.
            DisplayMode loadCurrentmode = MobileDisplayModePreSettings.GetPreviousState(mode.Index.ToString());
            if (loadCurrentmode == null)
            {
                return null;
            }
            return loadCurrentmode;
        }

        private void SaveCurrentState(DisplayMode mode)
        {
            // Overwrites the mode's fields with the backing fields before writing, so the file
            // records what the sliders currently hold.
            mode.BrightnessAC = _acBrightness;
            mode.BrightnessDC = _dcBrightness;
            mode.Contrast = _currentContrast;
            mode.ColorTemp = _currentTemp;
            mode.Red = _currentRed;
            mode.Green = _currentGreen;
            mode.Blue = _currentBlue;
            mode.ColorBrightness = _currentColorBrightness;
            MobileDisplayModePreSettings.SerializeState(mode, mode.Index.ToString());
        }

        private void SaveCurrentModes(System.Collections.Generic.List<DisplayMode> modes)
        {
            // The whole list is written under the name Modes, which LoadClientDefaults reads back
            // as Modes.json.
            MobileDisplayModePreSettings.SerializeModes(modes, @"Modes");
        }

        private void SaveCurrentIndex(int index)
        {
            // Read at the next startup through GetPreviousIndex to choose which state file to
            // restore.
            MobileDisplayModePreSettings.SerializeIndex(index);
        }

        private void SettingbyJson(DisplayMode mode)
        {
            SetCurrentModeVariablesfromjson();
            mode = _PreSettingsfromjson;
            _currentMode = _PreSettingsfromjson;
            UpdateSdk(null, null);
        }

        /// <summary>
        /// Also subscribed to DisplayModeUiUpdateEvent. It re-raises every bound property,
        /// including values that were written to fields without a notification.
        /// </summary>
        private void UpdateUi()
        {
            RaisePropertyChanged("Modes");
            RaisePropertyChanged("CurrentMode");
            RaisePropertyChanged("AcBrightness");
            RaisePropertyChanged("DcBrightness");
            RaisePropertyChanged("CurrentContrast");
            RaisePropertyChanged("CurrentTemp");
            RaisePropertyChanged("CurrentRed");
            RaisePropertyChanged("CurrentGreen");
            RaisePropertyChanged("CurrentBlue");
            RaisePropertyChanged("CurrentColorBrightness");
        }

        /// <summary>
        /// An unsupported driver and any exception, including a failed WMI query, lead to the same
        /// result as the constructor's failure path: the error is shown and the detail view is
        /// removed.
        /// </summary>
        private void CheckDriverVersion()
        {
            try
            {
                if (!DriverVersionCheck.VGADriverSupported())
                {
                    ErrorMessage = true;
                    OpenDetailView = null;
                }
            }
            catch (Exception)
            {
                ErrorMessage = true;
                OpenDetailView = null;
            }
        }
    }
}
