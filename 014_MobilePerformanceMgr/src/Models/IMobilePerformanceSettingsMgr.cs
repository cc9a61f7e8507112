/*
 * Declares what the summary card and the detail page bind to: the error flag and the three mode
 * toggles, the option lists for profiles and limited fan modes, the selected profile and the
 * profile collection, and the Prism commands that open the detail view, restore defaults, switch
 * profiles and update one profile.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Prism.Commands;
using VelnoNo.NorrevanService;

namespace MobilePerformanceMgr.Models
{
    /// <summary>
    /// The performance settings manager both views bind to: the summary card and the detail page.
    /// </summary>
    public interface IMobilePerformanceSettingsMgr
    {
        DelegateCommand OpenDetailView { get; set; }
        bool ErrorMessage { get; set; }
        bool PassiveCoolingMode { get; set; }
        bool BenchmarkMode { get; set; }
        bool GamingPowerSaverMode { get; set; }
        List<int> ProfileOptions { get; }
        /// <summary>
        /// Fan modes offered when a side's CPU mode is PERFORMANCE_MODE.
        /// </summary>
        List<int> PerformanceLimitedFanOptions { get; }
        PerformanceProfile SelectedProfile { get; set; }
        ObservableCollection<PerformanceProfile> CurrentProfiles { get; set; }
        DelegateCommand RestoreDefaultCommand { get; set; }
        DelegateCommand<PerformanceProfile> SelectedProfileChanged { get; set; }
        DelegateCommand<PerformanceProfile> UpdateProfiles { get; set; }
    }
}
