namespace SystemPerformanceMgr.Constants
{
    /// <summary>
    /// HardwareTuning-Constants
    /// </summary>
    public static class PerformanceTuningConstants
    {
        /// <summary>
        /// Constant PERFORMANCE_VIEW.
        /// </summary>
        public const string PERFORMANCE_VIEW = "PerformanceView";

        /// <summary>
        /// Constant PERFORMANCE_SUMMARY_VIEW.
        /// </summary>
        public const string PERFORMANCE_SUMMARY_VIEW = "PerformanceSummaryView";

    }
}
