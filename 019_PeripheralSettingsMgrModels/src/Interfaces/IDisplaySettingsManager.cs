/*
 * Declares what a display settings manager exposes: an observable Profiles list for binding, a
 * current profile that can be read and set, launch and default profiles, lookup and renaming by
 * name, removal of several names in one call, and adding a profile from a base profile. Most
 * operations hand back the DisplayModeProfile they act on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PeripheralSettingsMgr.Models.DisplayModes;

namespace PeripheralSettingsMgr.Interfaces
{
    /// <summary>
    /// The display profiles: the list, the current one, and their editing and applying.
    /// </summary>
    public interface IDisplaySettingsManager
    {
        ObservableCollection<DisplayModeProfile> Profiles { get; }

        bool AcOnly { get; }

        DisplayModeProfile LaunchSettings { get; }

        DisplayModeProfile CurrentProfile { get; set; }

        DisplayModeProfile ResetSettings();

        DisplayModeProfile ResetDefaultSettings();

        DisplayModeProfile UpdateProfiles(DisplayModeProfile newProfile);

        DisplayModeProfile GetProfileByName(string Name);

        /// <summary>
        /// Returns a bool, so a caller can tell whether the rename took effect.
        /// </summary>
        bool UpdateProfileName(string OldName, String NewName);

        DisplayModeProfile GetDefaultProfile();

        DisplayModeProfile UpdateCurrentProfile(DisplayModeProfile mode);

        void RemoveProfiles(List<string> Names);

        void AddProfile(string Name, DisplayModeProfile BaseProfile);
    }
}
