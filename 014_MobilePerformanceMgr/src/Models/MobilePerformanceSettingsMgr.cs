/*
 * Exposes one MobilePerformanceSettings instance to the views as a summary card model by
 * forwarding its bound properties and commands to it. The constructor builds that instance from
 * the client, event aggregator, logger, any matching custom settings and the first-launch flag,
 * then relays its change events under the same property names. The wrapper keeps no state of its
 * own beyond that instance. It also supplies fixed region names and routes the base class's
 * detail-view command through the interface.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace MobilePerformanceMgr.Models
{
    /// <summary>
    /// The performance summary card and the model of both views. The settings themselves live in
    /// MobilePerformanceSettings; this class shows them, runs its pushes on the UI thread and puts
    /// the profile presets in the tray menu.
    /// </summary>
    class MobilePerformanceSettingsMgr : NavBaseSummaryViewModel, IMobilePerformanceSettingsMgr
    {
        /// <summary>
        /// Passed to the base constructor as the card title key, together with the view name and
        /// icon.
        /// </summary>
        private const string CARD_TITLE_STRING = "PerformanceCardTitleString";

        private readonly MobilePerformanceSettings _settings;

        /// <summary>
        /// Bindings get the returned strings, which differ from the property names for the detailed
        /// CPU and dGPU regions (Right prefix) and the tuning fan region.
        /// </summary>
        public string CpuUsageRegion => "CpuUsageRegion";
        public string dGpuUsageRegion => "DgpuUsageRegion";
        public string DetailedCpuUsageRegion => "RightCpuUsageRegion";
        public string DetaileddGpuUsageRegion => "RightDgpuUsageRegion";

        public string FullFanRegion => "FullFanRegion";
        public string IconFanRegion => "IconFanRegion";
        public string RpmFanRegion => "RpmFanRegion";
        public string PerfTuningFanRegion => "PerformanceTuningFanRegion";
        public string HorizontalFanRegion => "HorizontalFanRegion";

        public MobilePerformanceSettingsMgr(IEventAggregator events, IRegionManager regionMgr, ILoggerFacade logger,
            ICustomResourceManager resourceManager, INorrevanClient client)
            : base(regionMgr, resourceManager, CARD_TITLE_STRING, MobilePerformanceTuningConstants.MOBILE_PERFORMANCE_VIEW, IconType.Performance)
        {
            // Custom settings are found by exact runtime type.
            var customSettings = resourceManager.CustomAppSettings?.Settings?
                .FirstOrDefault(x => x.GetType().Equals(typeof(MobilePerformanceTuningCustomSettings))) as MobilePerformanceTuningCustomSettings;
            // Dispatcher.Invoke is synchronous, so a push from a background thread blocks until
            // the UI thread has run the action.
            _settings = new MobilePerformanceSettings(client.Client, events, logger, customSettings, resourceManager.IsFirstLaunch(),
                action => Application.Current.Dispatcher.Invoke(action));
            // Without this relay, views bound to this class would not refresh when a setting
            // changes, since the properties below hold no values themselves.
            _settings.PropertyChanged += (s, e) => RaisePropertyChanged(e.PropertyName);
            // Tray presets are published only if construction left no error flagged; otherwise the
            // menu gets no profile items.
            if (!_settings.ErrorMessage)
            {
                _settings.PublishTrayAppMenuItems();
            }
        }

        /// <summary>
        /// Setters write straight to the settings object, and the resulting notification comes back
        /// through the relay above.
        /// </summary>
        public bool ErrorMessage { get => _settings.ErrorMessage; set => _settings.ErrorMessage = value; }
        public bool PassiveCoolingMode { get => _settings.PassiveCoolingMode; set => _settings.PassiveCoolingMode = value; }
        public bool BenchmarkMode { get => _settings.BenchmarkMode; set => _settings.BenchmarkMode = value; }
        public bool GamingPowerSaverMode { get => _settings.GamingPowerSaverMode; set => _settings.GamingPowerSaverMode = value; }
        public List<int> ProfileOptions => _settings.ProfileOptions;
        public List<int> PerformanceLimitedFanOptions => _settings.PerformanceLimitedFanOptions;
        public PerformanceProfile SelectedProfile { get => _settings.SelectedProfile; set => _settings.SelectedProfile = value; }
        public ObservableCollection<PerformanceProfile> CurrentProfiles { get => _settings.CurrentProfiles; set => _settings.CurrentProfiles = value; }
        public DelegateCommand RestoreDefaultCommand { get => _settings.RestoreDefaultCommand; set => _settings.RestoreDefaultCommand = value; }
        public DelegateCommand<PerformanceProfile> SelectedProfileChanged { get => _settings.SelectedProfileChanged; set => _settings.SelectedProfileChanged = value; }
        public DelegateCommand<PerformanceProfile> UpdateProfiles { get => _settings.UpdateProfiles; set => _settings.UpdateProfiles = value; }

        /// <summary>
        /// Explicit interface member, so callers holding the interface read and replace the base
        /// class's command rather than a separate one.
        /// </summary>
        DelegateCommand IMobilePerformanceSettingsMgr.OpenDetailView { get => base.OpenDetailView; set => base.OpenDetailView = value; }
    }
}
