/*
 * Region names for the system monitor views, covering CPU and discrete GPU usage, including
 * right-hand variants, and several fan layouts. Separate groups serve performance tuning and the
 * performance summary.
 */
namespace Infrastructure.Regions.SystemMonitorMgr
{
    public static class SystemMonitorRegions
    {
        public const string CPU_USAGE_REGION = "CpuUsageRegion";
        public const string DGPU_USAGE_REGION = "DgpuUsageRegion";
        public const string RIGHT_CPU_USAGE_REGION = "RightCpuUsageRegion";
        public const string RIGHT_DGPU_USAGE_REGION = "RightDgpuUsageRegion";
        public const string FULL_FAN_REGION = "FullFanRegion";
        public const string RPM_FAN_REGION = "RpmFanRegion";
        public const string ICON_FAN_REGION = "IconFanRegion";

        /// <summary>
        /// These names are for the performance tuning layout. Its fan entry's value ends in "View",
        /// not "Region", so it must be used with that exact text.
        /// </summary>
        public const string PERF_TUNING_FAN_REGION = "PerformanceTuningFanRegion";
        public const string HORIZONTAL_FAN_REGION = "HorizontalFanRegion";
        public const string PERF_TUNING_CPU_REGION = "PerformanceTuningCpuRegion";
        public const string PERF_TUNING_GPU_REGION = "PerformanceTuningGpuRegion";
        public const string PERF_FAN_REGION = "PerformanceTuningFanView";

        /// <summary>
        /// The fan view in the performance summary. Its value also ends in "View".
        /// </summary>
        public const string NUC_PERFORMANCESUMMARY_FAN_REGION = "NucPerformanceSummaryFanView";
    }
}
