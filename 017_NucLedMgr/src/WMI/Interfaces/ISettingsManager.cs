/*
 * Contract for the WMI LED settings: the current Led collection with a selected entry, one Led
 * property for each position, the model type, and the LedsLoaded and Disabled flags. It also has
 * profile saving, lookup, removal and JSON import, matching IArduinoPatternManager.
 */
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace NucLedMgr.WMI.Interfaces
{
    public interface ISettingsManager
    {

        Led SelectedSetting { get; set; }
        ObservableCollection<Led> CurrentSettings
        {
            get;set;
        }
        LedProfile CurrentProfile
        {
            get;
            set;
        }
        ObservableCollection<LedProfile> Profiles
        {
            get;
        }
        bool LedsLoaded { get; }
        Task SaveProfile(LedProfile profile, bool setAsCurrentProfile);
        void RemoveProfiles(List<string> names);

        Task RemoveAllProfileFiles();

        LedProfile GetProfileByName(string name);
        /// <summary>
        /// This is the WMI NucType, which has no Beast.
        /// </summary>
        NucType NucType { get; }
        Led PowerButton { get; }
        Led Front1 { get; }
        Led Front2 { get; }
        Led Front3 { get; }
        Led Skull { get; }
        Led Eyes { get; }
        Led Hdd { get; }

        void Reset();

        void ResetPanther();

        bool Disabled
        {
            get;
            set;
        }
       
        void DisableAll();
        
        void ApplyPrevious();

        void ProcessJsonFile(string fileName, string newName = null);
    }
}
