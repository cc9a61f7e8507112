/*
 * Backs the performance tuning view: it reads CPU power profiles, fan modes and their limits from
 * the performance mode manager once at construction, exposes them as bindable properties, and
 * sends user choices back through that manager. Picking a power or fan mode asks the manager first
 * and updates the view model only when the manager accepts it. Slider handlers edit the selected
 * profile or the current fan setting in place and enable saving, and SaveCustomProfile pushes the
 * edited profile to the manager. Many methods write backing fields directly and rely on RefreshUI
 * or explicit RaisePropertyChanged calls to notify the view, so a field written that way must also
 * be raised there.
 */
using MelbeLio.Events;
using MelbeLio.PerformanceTuningService;
using Infrastructure.Converters;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using SystemPerformanceMgr.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using SystemPerformanceMgr.Views;
using CustomizationMgr.Interfaces;
using System.Windows.Controls;

namespace SystemPerformanceMgr.ViewModels
{
    public class NucPerformanceViewModel : BindableBase
    {
        /// <summary>
        /// The manager supplies the modes, limits and BIOS settings, and every power or fan mode
        /// change goes through it.
        /// </summary>
        readonly INucPerformanceModeManager _performanceModeManager;
        readonly IEventAggregator _events;
        /// <summary>
        /// Set once from the manager; when false the constructor initializes nothing else, so
        /// collections, commands and limits stay null or zero.
        /// </summary>
        public bool Supported { get; }
        /// <summary>
        /// Fixed region name strings exposed for the view to bind to.
        /// </summary>
        public string CpuUsageRegion
        {
            get
            {
                return "PerformanceTuningCpuRegion";
            }
        }
        public string dGpuUsageRegion
        {
            get
            {
                return "PerformanceTuningGpuRegion";
            }
        }
        public string PerformanceFanRegion
        {
            get
            {
                return "PerformanceTuningFanView";
            }
        }

        #region PowerMode
        /// <summary>
        /// Limits copied from the manager in the constructor and never changed afterwards; they
        /// stay zero when Supported is false.
        /// </summary>
        readonly int _max_PL1;
        readonly int _max_PL2;
        readonly double _max_Tau;
        readonly int _temp_min;
        readonly int _temp_max;
        readonly int _duty_min;
        readonly int _duty_max;
        public int Max_PL1 => _max_PL1;
        public int Max_PL2 => _max_PL2;
        public double Max_Tau => _max_Tau;
        public int Temp_Min => _temp_min;
        public int Temp_Max => _temp_max;
        public int Duty_Min => _duty_min;
        public int Duty_Max => _duty_max;
        /// <summary>
        /// Set by GetTauValues to the first entry of TauValues.
        /// </summary>
        public double Min_Tau { get; set; }
        private int _pl1;
        public int PL1
        {
            get { return _pl1; }
            set
            {
                SetProperty(ref _pl1, value);
            }
        }
        private int _pl2;
        public int PL2
        {
            get { return _pl2; }
            set
            {
                SetProperty(ref _pl2, value);
            }
        }

        private double _tau;
        public double Tau
        {
            get { return _tau; }
            set
            {
                SetProperty(ref _tau, value);
            }
        }

        private DoubleCollection _tauValues;
        public DoubleCollection TauValues
        {
            get { return _tauValues; }
            set
            {
                SetProperty(ref _tauValues, value);
            }
        }

        private int _temperatureMin;
        public int TemperatureMin
        {
            get { return _temperatureMin; }
            set
            {
                SetProperty(ref _temperatureMin, value);
            }
        }

        private int _temperatureMax;
        public int TemperatureMax
        {
            get { return _temperatureMax; }
            set
            {
                SetProperty(ref _temperatureMax, value);
            }
        }

        private int _minDuty;
        public int MinDuty
        {
            get { return _minDuty; }
            set
            {
                SetProperty(ref _minDuty, value);
            }
        }

        private int _dutyIncrement;
        public int DutyIncrement
        {
            get { return _dutyIncrement; }
            set
            {
                SetProperty(ref _dutyIncrement, value);
            }
        }

        private int _offTemperature;
        public int OffTemperature
        {
            get { return _offTemperature; }
            set
            {
                SetProperty(ref _offTemperature, value);
            }
        }

        /// <summary>
        /// Snapshot taken at construction; SetDefault reads the manager's CurrentBiosPowerSetting
        /// again rather than this copy.
        /// </summary>
        private PowerSetting _currentBiosSetting;
        public PowerSetting CurrentBiosSetting
        {
            get { return _currentBiosSetting; }
            set
            {
                SetProperty(ref _currentBiosSetting, value);
            }
        }

        private bool _isSliderEnable;
        public bool IsSliderEnable
        {
            get { return _isSliderEnable; }
            set
            {
                SetProperty(ref _isSliderEnable, value);
            }
        }

        private bool _isCheckboxVisible;
        public bool IsCheckboxVisible
        {
            get { return _isCheckboxVisible; }
            set
            {
                SetProperty(ref _isCheckboxVisible, value);
            }
        }
        private bool _isFansliderEnable;
        public bool IsFanSliderEnable
        {
            get { return _isFansliderEnable; }
            set
            {
                SetProperty(ref _isFansliderEnable, value);
            }
        }
        private bool _saveButtonEnabled;
        public bool SaveButtonEnabled
        {
            get { return _saveButtonEnabled; }
            set
            {
                SetProperty(ref _saveButtonEnabled, value);
            }
        }

        private ObservableCollection<PowerProfile> _cpuPowerModes;
        public ObservableCollection<PowerProfile> CpuPowerModes
        {
            get
            { return _cpuPowerModes; }
            set
            { SetProperty(ref _cpuPowerModes, value); }
        }

        private PowerProfile _selectedCpuPowerMode;
        public PowerProfile SelectedCpuPowerMode
        {
            get
            {  return _selectedCpuPowerMode; }
            set
            {
                // The manager applies the mode first; if it refuses, the stored selection and
                // slider values stay as they were. SetPowerModeValues runs even when SetProperty
                // sees the same instance, which SwitchPowerProfiles relies on.
                if(_performanceModeManager.SetPowerMode(value))
                {
                    SetProperty(ref _selectedCpuPowerMode, value);
                    SetPowerModeValues(value);
                }                
            }
        }
        /// <summary>
        /// Plain auto-property with no notification; the methods that change it raise
        /// "DefaultSelected" themselves or through RefreshUI.
        /// </summary>
        public bool DefaultSelected { get; set; }
        /// <summary>
        /// Within this class it is set to true only when the Custom fan mode is chosen in
        /// SetFanData.
        /// </summary>
        private bool _showSaveButton;
        public bool ShowSaveButton
        {
            get { return _showSaveButton; }
            set { SetProperty(ref _showSaveButton, value); }
        }

        /// <summary>
        /// Set the PowerMode and the CPU slider values
        /// </summary>
        /// <param name="profile">PowerMode Selected</param>
        private void SetPowerModeValues(PowerProfile profile)
        {
            // Custom is recognized by its localized display name with an ordinal ==, so the
            // resource string must match the profile name exactly.
            if (profile.Name == ResourceDictionaryConverter.GetString("Custom"))
            {
                // Backing fields are written without notification here; the RefreshUI call at the
                // end raises all of them together.
                _isSliderEnable = false;
                _showSaveButton = false;
                _saveButtonEnabled = false;
                DefaultSelected = true;
                _isCheckboxVisible = true;
            }
            else
            {
                _isSliderEnable = false;
                _isCheckboxVisible = false;
                DefaultSelected = false;
                // Because _isSliderEnable was just cleared, this test depends only on
                // IsFanSliderEnable: with a preset fan mode the save button is hidden, with the
                // Custom fan mode it stays.
                if (!IsFanSliderEnable && !IsSliderEnable)
                {
                    _showSaveButton = false;
                    _saveButtonEnabled = false;
                }                
            }
            _pl1 = profile.PL1;
            _pl2 = profile.PL2;
            _tau = profile.Tau;            
            RefreshUI();
        }
        #endregion PowerMode

        #region FanMode
        private string _selectedFanMode;
        public string SelectedFanMode
        {
            get { return _selectedFanMode; }
            set
            {
                // The Custom entry is stored without calling SetFanMode so that SetFanData can
                // unlock the fan sliders; any other mode is stored only if the manager accepts it.
                if (value != ResourceDictionaryConverter.GetString("Custom"))
                {
                    if(_performanceModeManager.SetFanMode(value))
                    {
                        SetProperty(ref _selectedFanMode, value);                        
                        SetFanData();
                    }                    
                }
                else
                {                    
                    SetProperty(ref _selectedFanMode, value);
                    SetFanData();
                }
            }
        }

        private FanProfile _fanProfile;
        public FanProfile CurrentFanProfile
        {
            get
            {
                return _fanProfile;
            }
            set
            {
                SetProperty(ref _fanProfile, value);
            }
        }

        private FanSetting _currentFanSetting;
        public FanSetting CurrentFanSetting
        {
            get { return _currentFanSetting; }
            set
            {
                SetProperty(ref _currentFanSetting, value);
            }
        }

        /// <summary>
        /// Within this class it is only read, by SetFanData, to restore values when Custom is
        /// chosen.
        /// </summary>
        private FanSetting _lastFanSetting;
        public FanSetting LastFanSetting
        {
            get { return _lastFanSetting; }
            set
            {
                SetProperty(ref _lastFanSetting, value);
            }
        }

        private ObservableCollection<string> _fanModes;
        public ObservableCollection<string> FanModes
        {
            get
            {
                return _fanModes;
            }
            set
            {
                SetProperty(ref _fanModes, value);
            }
        }
        #endregion FanMode

        /// <summary>
        /// Save and UpdateSelection are created in the constructor only when Supported is true;
        /// Save runs SaveCustomProfile and UpdateSelection runs SetDefault.
        /// </summary>
        DelegateCommand _save;
        public DelegateCommand Save
        {
            get
            {
                return _save;
            }
            set
            {
                SetProperty(ref _save, value);
            }
        }

        DelegateCommand _updateSelection;
        public DelegateCommand UpdateSelection
        {
            get
            {
                return _updateSelection;
            }
            set
            {
                SetProperty(ref _updateSelection, value);
            }
        }
        
        public NucPerformanceViewModel(IEventAggregator events,
            INucPerformanceModeManager performanceModeManager, ICustomResourceManager resourceManager)
        {
            _events = events;
            _performanceModeManager = performanceModeManager;
            Supported = _performanceModeManager.PowerModesSupported;
            if (Supported)
            {
                // Assigning fields instead of the property setters keeps construction from calling
                // SetPowerMode or SetFanMode on the manager.
                _currentBiosSetting = _performanceModeManager.CurrentBiosPowerSetting;
                _max_PL1 = _performanceModeManager.Max_PL1;
                _max_PL2 = _performanceModeManager.Max_PL2;
                _max_Tau = _performanceModeManager.Max_Tau;
                _temp_min = _performanceModeManager.Temp_Min;
                _temp_max = _performanceModeManager.Temp_Max;
                _duty_min = _performanceModeManager.Duty_Min;
                _duty_max = _performanceModeManager.Duty_Max;

                // Power Modes
                _cpuPowerModes = new ObservableCollection<PowerProfile>(_performanceModeManager.SupportedCpuModes);
                // Matches by name, ignoring case. Precondition: the manager's current power mode
                // appears among SupportedCpuModes, since the next line sets IsSelected on the
                // match.
                _selectedCpuPowerMode = CpuPowerModes.FirstOrDefault(x =>
                    string.Equals(x.Name, _performanceModeManager.CurrentPowerMode.Name, StringComparison.OrdinalIgnoreCase));
                _selectedCpuPowerMode.IsSelected = true;
                RaisePropertyChanged("CpuPowerModes");
                _save = new DelegateCommand(SaveCustomProfile);
                _updateSelection = new DelegateCommand(SetDefault);

                // Fan Modes
                _fanModes = new ObservableCollection<string>(_performanceModeManager.SupportedFanModes);
                // Unlike the power mode lookup, this comparison is case-sensitive.
                _selectedFanMode = _fanModes.FirstOrDefault(x => x.Equals(_performanceModeManager.CurrentFanMode));

                // GetTauValues has to run first so TauValues and Min_Tau exist before
                // SetPowerModeValues refreshes the sliders.
                GetTauValues();
                SetPowerModeValues(_selectedCpuPowerMode);

                // SetFanData below fetches the profile again whenever the current fan mode is not
                // Custom.
                _fanProfile = _performanceModeManager.GetFanProfileData(_selectedFanMode);

                // Power mode switches published elsewhere through SwitchCpuModesEvent reach
                // SwitchPowerProfiles, which keeps this view in step.
                _events.GetEvent<SwitchCpuModesEvent>().Subscribe(SwitchPowerProfiles);
                UpdateCpuModes();                
                SetFanData();
            }
        }

        /// <summary>
        /// The field is set before the property, so SetProperty sees no change and raises nothing.
        /// The setter still calls SetPowerMode and SetPowerModeValues, and the explicit
        /// RaisePropertyChanged calls at the end supply the missing notifications.
        /// </summary>
        void SwitchPowerProfiles(PowerProfile powerProfile)
        {
            _selectedCpuPowerMode = powerProfile;
            _selectedCpuPowerMode.IsSelected = true;
            SelectedCpuPowerMode = powerProfile;
            UpdateCpuModes();
            RaisePropertyChanged("CpuPowerModes");
            RaisePropertyChanged("SelectedCpuPowerMode");
        }

        /// <summary>
        /// Sender must be a Slider, and its double value is truncated to a byte, so 44.7 becomes
        /// 44. The edit goes straight into the selected profile instance, the same object held in
        /// CpuPowerModes, and reaches the manager only when SaveCustomProfile runs. Clearing
        /// DefaultSelected unticks the revert-to-BIOS option.
        /// </summary>
        public void PowerLevel1SelectionChanged(object sender, EventArgs args)
        {
            _selectedCpuPowerMode.PL1 = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            DefaultSelected = false;
            
            RaisePropertyChanged("SelectedCpuPowerMode");
            RaisePropertyChanged("DefaultSelected");
            RaisePropertyChanged("CpuPowerModes");
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void PowerLevel2SelectionChanged(object sender, EventArgs args)
        {
            _selectedCpuPowerMode.PL2 = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            DefaultSelected = false;
            
            RaisePropertyChanged("DefaultSelected");
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void TauSelectionChanged(object sender, EventArgs args)
        {
            _selectedCpuPowerMode.Tau = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            DefaultSelected = false;
            
            RaisePropertyChanged("DefaultSelected");
            RaisePropertyChanged("SaveButtonEnabled");
        }

        /// <summary>
        /// Fan handlers write into _currentFanSetting and only enable saving. When the fan sliders
        /// are enabled, SaveCustomProfile later overwrites these fields from TemperatureMin,
        /// TemperatureMax, MinDuty, DutyIncrement and OffTemperature.
        /// </summary>
        public void MinimumTemperatureChange(object sender, EventArgs args)
        {
            _currentFanSetting.PrimaryMinimumTemperature = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void MaximumTemperatureChange(object sender, EventArgs args)
        {
            _currentFanSetting.PrimaryMaximumTemperature = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void MinimumDutySelectionChanged(object sender, EventArgs args)
        {
            _currentFanSetting.PrimaryMinimumDuty = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void DutyIncrementSelectionChanged(object sender, EventArgs args)
        {
            _currentFanSetting.PrimaryDutyIncrement = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;
            RaisePropertyChanged("SaveButtonEnabled");
        }

        public void FanOffTemperatureSelectionChanged(object sender, EventArgs args)
        {
            _currentFanSetting.PrimaryFanOffTemperature = (byte)((Slider)sender).Value;
            _saveButtonEnabled = true;            
            RaisePropertyChanged("SaveButtonEnabled");
        }

        /// <summary>
        /// Save the custom power and fan values.
        /// </summary>
        public void SaveCustomProfile()
        {
            // The power profile is applied to the manager only while the CPU sliders are enabled.
            if (IsSliderEnable)
            {
                if(_performanceModeManager.SetPowerMode(_selectedCpuPowerMode))
                {
                    // The index found in the manager's SupportedCpuModes is used on CpuPowerModes.
                    // This works because CpuPowerModes was built from that list in the same order
                    // and UpdateCpuModes replaces items in place. For example, Custom at index 3
                    // means item 3 is replaced by the selected profile.
                    int _customIndex = _performanceModeManager.SupportedCpuModes.IndexOf(_performanceModeManager.SupportedCpuModes.FirstOrDefault(X => X.Name == ResourceDictionaryConverter.GetString("Custom")));
                    if (_customIndex > -1)
                    {
                        CpuPowerModes.RemoveAt(_customIndex);
                        _selectedCpuPowerMode.IsSelected = true;
                        CpuPowerModes.Insert(_customIndex, _selectedCpuPowerMode);
                        // Reassigning through the property setter replaces the collection instance
                        // the view is bound to.
                        CpuPowerModes = new ObservableCollection<PowerProfile>(_cpuPowerModes.ToList());
                    }
                    RaisePropertyChanged("CpuPowerModes");
                    RaisePropertyChanged("SelectedCpuPowerMode");
                }
                
            }
            if (IsFanSliderEnable)
            {                
                // Casting int to byte keeps the low 8 bits, so a value of 300 would be stored as
                // 44.
                _currentFanSetting.PrimaryMinimumTemperature = (byte)TemperatureMin;
                _currentFanSetting.PrimaryMaximumTemperature = (byte)TemperatureMax;
                _currentFanSetting.PrimaryMinimumDuty = (byte)MinDuty;
                _currentFanSetting.PrimaryDutyIncrement = (byte)DutyIncrement;
                _currentFanSetting.PrimaryFanOffTemperature = (byte)OffTemperature;                
            }
            // The save button is disabled after every call, even when neither branch ran.
            _saveButtonEnabled = false;
            RaisePropertyChanged("SaveButtonEnabled");

        }

        /// <summary>
        /// Revert the selected power mode to the BIOS power setting
        /// </summary>
        private void SetDefault()
        {
            // Acts only while DefaultSelected is true. The slider handlers clear it, so ticking it
            // again after edits restores the BIOS values.
            if (DefaultSelected)
            {
                // Reads the manager's current BIOS setting live, not the CurrentBiosSetting
                // snapshot; each value is truncated to a byte.
                _selectedCpuPowerMode.PL1 = (byte)_performanceModeManager.CurrentBiosPowerSetting.PL1;
                _selectedCpuPowerMode.PL2 = (byte)_performanceModeManager.CurrentBiosPowerSetting.PL2;
                _selectedCpuPowerMode.Tau = (byte)_performanceModeManager.CurrentBiosPowerSetting.Tau;
                _saveButtonEnabled = true;
                RaisePropertyChanged("SelectedCpuPowerMode");
                RaisePropertyChanged("SaveButtonEnabled");
                // Copies the restored values into PL1, PL2 and Tau and refreshes the view; for the
                // Custom profile this also sets DefaultSelected back to true.
                SetPowerModeValues(_selectedCpuPowerMode);
            }
        }

        private void SetFanData()
        {
            // For a preset fan mode the sliders are locked and filled from the first entry of the
            // profile's fanSettings, which must contain at least one entry.
            if (_selectedFanMode != ResourceDictionaryConverter.GetString("Custom"))
            {
                _isFansliderEnable = false;
                _fanProfile = _performanceModeManager.GetFanProfileData(_selectedFanMode);
                _temperatureMin = _fanProfile.fanSettings[0].PrimaryMinimumTemperature;
                _temperatureMax = _fanProfile.fanSettings[0].PrimaryMaximumTemperature;
                _minDuty = _fanProfile.fanSettings[0].PrimaryMinimumDuty;
                _dutyIncrement = _fanProfile.fanSettings[0].PrimaryDutyIncrement;
                _offTemperature = _fanProfile.fanSettings[0].PrimaryFanOffTemperature;
                // Since _isFansliderEnable was just cleared, this test depends only on
                // IsSliderEnable.
                if (!IsFanSliderEnable && !IsSliderEnable)
                {
                    _showSaveButton = false;
                    _saveButtonEnabled = true;
                }

            }
            else
            {
                _isFansliderEnable = true;
                _saveButtonEnabled = false;
                _showSaveButton = true;
                // A PrimaryMinimumTemperature of 0 means no remembered setting; the sliders then
                // keep the values of the preset that was showing before.
                if(_lastFanSetting.PrimaryMinimumTemperature > 0)
                {
                    _temperatureMin = _lastFanSetting.PrimaryMinimumTemperature;
                    _temperatureMax = _lastFanSetting.PrimaryMaximumTemperature;
                    _minDuty = _lastFanSetting.PrimaryMinimumDuty;
                    _dutyIncrement = _lastFanSetting.PrimaryDutyIncrement;
                    _offTemperature = _lastFanSetting.PrimaryFanOffTemperature;
                }
            }
            RefreshUI();
        }

        /// <summary>
        /// Copies the manager's TauValues in order, up to and including the first value exactly
        /// equal to Max_Tau; if none is equal, all are copied. For example, {1,2,4,8,16} with
        /// Max_Tau 8 gives {1,2,4,8} and Min_Tau 1. The manager's list must not be empty, since
        /// TauValues[0] is read.
        /// </summary>
        private void GetTauValues()
        {
            _tauValues = new DoubleCollection();
            foreach (double value in _performanceModeManager.TauValues)
            {
                _tauValues.Add(value);
                if (value == Max_Tau)
                {                    
                    break;
                }
            }
            Min_Tau = TauValues[0];
            RaisePropertyChanged("TauValues");
        }

        /// <summary>
        /// Update UI with slider values
        /// </summary>
        public void UpdateCpuModes()
        {
            // Puts the current _selectedCpuPowerMode instance back at the index of the same-named
            // mode in the manager's list. It then rebuilds the backing collection without
            // notification, so callers raise "CpuPowerModes" when the view must update.
            int _selectedModeIndex = _performanceModeManager.SupportedCpuModes.IndexOf(_performanceModeManager.SupportedCpuModes.FirstOrDefault(X => X.Name == _selectedCpuPowerMode.Name));
            if (_selectedModeIndex > -1)
            {
                _cpuPowerModes.RemoveAt(_selectedModeIndex);
                _cpuPowerModes.Insert(_selectedModeIndex, _selectedCpuPowerMode);
                _cpuPowerModes = new ObservableCollection<PowerProfile>(_cpuPowerModes.ToList());
            }
        }

        /// <summary>
        /// Raises change notifications for the properties whose backing fields other methods write
        /// directly; call it after such writes.
        /// </summary>
        private void RefreshUI()
        {
            RaisePropertyChanged("TemperatureMin");
            RaisePropertyChanged("TemperatureMax");
            RaisePropertyChanged("MinDuty");
            RaisePropertyChanged("TemperatureMax");
            RaisePropertyChanged("DutyIncrement");
            RaisePropertyChanged("OffTemperature");
            RaisePropertyChanged("IsFanSliderEnable");
            RaisePropertyChanged("CurrentFanProfile");
            RaisePropertyChanged("ShowSaveButton");
            RaisePropertyChanged("PL1");
            RaisePropertyChanged("PL2");
            RaisePropertyChanged("Tau");
            RaisePropertyChanged("IsSliderEnable");
            RaisePropertyChanged("SaveButtonEnabled");
            RaisePropertyChanged("IsCheckboxVisible");
            RaisePropertyChanged("DefaultSelected");
        }
    }
}
