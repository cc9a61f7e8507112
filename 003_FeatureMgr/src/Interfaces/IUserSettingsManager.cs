/*
 * Contract for persisting the user's feature list and the selected profile name, each read and
 * written separately.
 */
using System.Collections.Generic;

namespace FeatureMgr.Interfaces
{
    public interface IUserSettingsManager
    {
        List<Infrastructure.Models.FeatureMgr.Feature> GetUserFeatures();
        string GetSelectedProfileName();
        void SetUserFeatures(List<Infrastructure.Models.FeatureMgr.Feature> features);
        void SetSelectedProfileName(string selectedProfile);
    }
}
