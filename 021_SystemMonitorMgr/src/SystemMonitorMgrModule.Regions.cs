using FeatureMgr.Enums;
using FeatureMgr.Interfaces;
using Infrastructure.Models.FeatureMgr;
using Infrastructure.Regions.SystemMonitorMgr;
using Prism.Ioc;
using System.Collections.Generic;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using SystemMonitorMgr.Views;

namespace SystemMonitorMgr
{
    /// <summary>
    /// The module's other half: the monitor registration and the views the features event places.
    /// </summary>
    public partial class SystemMonitorMgrModule
    {
        /// <summary>
        /// One monitor for the whole program, backed by the service the SDK manager found at start-up:
        /// the Norrevan service stream, or else the generic system-monitor service.
        /// </summary>
        private void RegisterMonitor()
        {
            if (_containerProvider.Resolve<ISdkManager>().Sdk == SdkType.Norrevan)
                _containerRegistry.RegisterSingleton<ISystemMonitor, NorrevanSystemMonitor>();
            else
                _containerRegistry.RegisterSingleton<ISystemMonitor, GenericSystemMonitor>();
        }

        private void LoadRegions(List<Feature> features)
        {
            foreach (Feature feature in features)
            {
                if (feature.Type != FeatureType.SystemMonitor)
                    continue;

                _containerRegistry.RegisterForNavigation<SystemMonitorCardView>("SystemMonitorCardView");
                _containerRegistry.RegisterForNavigation<SystemMonitorView>("SystemMonitorView");

                // The top row (level 0) holds buttons, the other rows summary cards; e.g. level 1
                // and index 2 give "ContentRegion12".
                string region = "ContentRegion" + feature.PriorityLevel + feature.Index;
                if (feature.PriorityLevel == 0)
                    _regionMgr.RegisterViewWithRegion(region, typeof(SystemMonitorButtonView));
                else
                    _regionMgr.RegisterViewWithRegion(region, typeof(SystemMonitorSummaryView));

                // Gauge and fan widgets hosted by the performance pages.
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.CPU_USAGE_REGION, typeof(CpuUsageGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.DGPU_USAGE_REGION, typeof(dGpuUsageGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.RIGHT_CPU_USAGE_REGION, typeof(RightSideCpuUsageGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.RIGHT_DGPU_USAGE_REGION, typeof(RightSidedGpuUsageGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.FULL_FAN_REGION, typeof(FanFullView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.RPM_FAN_REGION, typeof(FanRpmsView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.ICON_FAN_REGION, typeof(FanIconsView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.PERF_TUNING_FAN_REGION, typeof(PerformanceTuningFanIconsView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.HORIZONTAL_FAN_REGION, typeof(HorizontalFanIconsView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.PERF_TUNING_CPU_REGION, typeof(PerformanceCpuGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.PERF_TUNING_GPU_REGION, typeof(PerformanceGpuGaugeView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.PERF_FAN_REGION, typeof(PerformanceTuningFanView));
                _regionMgr.RegisterViewWithRegion(SystemMonitorRegions.NUC_PERFORMANCESUMMARY_FAN_REGION, typeof(NucPerformanceSummaryFanView));

                // Built now, so the stream runs and the widgets get figures whichever view opens first.
                _containerProvider.Resolve<ISystemMonitor>();
                return;
            }
        }
    }
}
