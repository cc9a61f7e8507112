/*
 * Contract for named feature profiles: listing, adding, selecting by name, loading saved ones and
 * exposing the current selection.
 */
using FeatureMgr.Models;
using System.Collections.Generic;

namespace FeatureMgr.Interfaces
{
    public interface IProfileManager
    {
        ProfileFeatureList SelectedProfile { get; }
        List<string> GetProfileNames();
        bool SelectProfileByName(string ProfileName);
        void AddNewProfile(string ProfileName);
        void LoadSavedProfiles();

    }
}
