/*
 * Contract for the holder of Arduino zone state and LED profiles: a zone collection with a
 * selected zone, the current profile among the stored ones, and an on flag. It also declares the
 * operations to reset, refresh, enable all, reapply previous settings, save, import from JSON and
 * remove profiles.
 */
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Models;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NucLedMgr.Arduino.Interfaces
{
    public interface IArduinoPatternManager
    {
        bool On
        {
            get;set;
        }

        /// <summary>
        /// Uses the Arduino NucType, which includes Beast.
        /// </summary>
        NucType NucType
        {
            get;
        }

        LedProfile CurrentProfile
        {
            get; set;
        }

        ObservableCollection<LedProfile> Profiles
        {
            get;
        }

        
        ArduinoLedData SelectedZone
        {
            get;set;
        }
        ObservableCollection<ArduinoLedData> ArduinoZones
        { 
            get;
        }

        void Reset();

        void Refresh();

        void EnableAll(bool Enable);

        void ApplyPrevious();

        /// <summary>
        /// Returns a Task; the bool decides whether the saved profile also becomes current.
        /// </summary>
        Task SaveProfile(LedProfile profile, bool setAsCurrentProfile);

        Task RemoveAllProfileFiles();

        void ProcessJsonFile(string fileName, string newName = null);

        LedProfile GetProfileByName(string name);

        void RemoveProfiles(List<string> names);


    }
}
