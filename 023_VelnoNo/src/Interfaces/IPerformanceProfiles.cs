using System.Collections.ObjectModel;
using VelnoNo.NorrevanService;

namespace VelnoNo.Interfaces
{
    /// <summary>
    /// Saved custom settings that hold performance profiles for the tray menu.
    /// </summary>
    public interface IPerformanceProfiles
    {
        ObservableCollection<PerformanceProfile> GetProfiles();
    }
}
