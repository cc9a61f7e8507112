/*
 * View model behind the performance summary card: it shows the current power and fan modes from
 * the shared mode manager and opens the full performance page. When the manager reports that power
 * modes are unsupported, the constructor leaves the command null, subscribes to nothing and keeps
 * the default mode values. Otherwise it seeds both modes from the manager. It refreshes them
 * whenever a PowerModeChangedEvent or FanModeChangedEvent arrives, re-reading the manager because
 * neither event carries a payload.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Infrastructure.Converters;
using Infrastructure.Models.FeatureMgr;
using MelbeLio.PerformanceTuningService;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using SystemPerformanceMgr.Interfaces;
using SystemPerformanceMgr.Models.Events;

namespace SystemPerformanceMgr.ViewModels
{
    public class NucPerformanceSummaryViewModel : BaseDetailViewModel
    {
        #region Private Members:

        private readonly IRegionManager _regionManager;
        private readonly INucPerformanceModeManager _performanceModeManager;

        const string PERFORMANCE_CARD_TITLE_KEY = "PerformanceCardTitleString";
        const string PERFORMANCE_VIEW = "PerformanceView";

        #endregion

        #region Public Properties:

        /// <summary>
        /// Region names are exposed as properties so the card's view can bind its nested regions to
        /// them.
        /// </summary>
        public string CpuUsageRegion => "CpuUsageRegion";
        public string FullFanRegion => "NucPerformanceSummaryFanView";

        public bool Supported { get; }

        #region CpuMode

        const string CPU_MODE_PROPERTY_NAME = "CpuMode";
        private PowerProfile _cpuMode;

        public PowerProfile CpuMode
        {
            get => _cpuMode;
            set => SetProperty(ref _cpuMode, value, CPU_MODE_PROPERTY_NAME);
        }

        #endregion

        #region FanMode

        const string FAN_MODE_PROPERTY_NAME = "FanMode";
        private string _fanMode;

        public string FanMode
        {
            get => _fanMode;
            set => SetProperty(ref _fanMode, value, FAN_MODE_PROPERTY_NAME);
        }

        #endregion

        private DelegateCommand _openDetailView;
        public DelegateCommand OpenDetailView { get => _openDetailView; set => SetProperty(ref _openDetailView, value); }

        #endregion

        #region Constructors:

        public NucPerformanceSummaryViewModel(IEventAggregator events, IRegionManager regionManager,
            INucPerformanceModeManager performanceModeManager, ICustomResourceManager resourceManager)
            : base(resourceManager, IconType.Settings)
        {
            _regionManager = regionManager;
            _performanceModeManager = performanceModeManager;

            // Support is read only once, at construction, so a later change in support is not
            // picked up.
            Supported = _performanceModeManager.PowerModesSupported;

            if (Supported)
            {
                _openDetailView = new DelegateCommand(NavToDetailView);
                events.GetEvent< PowerModeChangedEvent>().Subscribe(UpdatePowerMode);
                events.GetEvent<FanModeChangedEvent>().Subscribe(UpdateFanMode);

                // The backing fields are set directly, so no change notification is raised during
                // construction.
                _cpuMode = _performanceModeManager.CurrentPowerMode;
                _fanMode = _performanceModeManager.CurrentFanMode;
                
            }
        }

        #endregion

        #region Private Methods:

        private void UpdatePowerMode()
        {
            CpuMode = _performanceModeManager.CurrentPowerMode;
            // The property is also raised explicitly, so bindings refresh even if SetProperty
            // treated the value as unchanged.
            RaisePropertyChanged(CPU_MODE_PROPERTY_NAME);
        }

        private void UpdateFanMode()
        {
            FanMode = _performanceModeManager.CurrentFanMode;
            // The fan mode is likewise re-read from the manager and raised explicitly.
            RaisePropertyChanged(FAN_MODE_PROPERTY_NAME);
        } 

        private void NavToDetailView()
        {
            // The card title is looked up from resources at click time and passed to DetailView as
            // the CardTitle parameter.
            var param = new NavigationParameters { { "CardTitle", ResourceDictionaryConverter.GetString(PERFORMANCE_CARD_TITLE_KEY) } };
            _regionManager.Regions["MainContentRegion"].RequestNavigate("DetailView", param);
            // The performance page is requested in DetailContentRegion after the main region has
            // been asked to show DetailView.
            _regionManager.Regions["DetailContentRegion"].RequestNavigate(PERFORMANCE_VIEW);
        }


        #endregion
    }
}
