using FeatureMgr.Interfaces;
using Infrastructure.Models.FeatureMgr;
using Infrastructure.Utilities;
using System.Collections.Generic;

namespace FeatureMgr.Models
{
    /// <summary>
    /// Keeps the selected profile's name and the user's features in the settings folder, one
    /// JSON file per key, through ApplicationSaving.
    /// </summary>
    public class UserSettingsManager : IUserSettingsManager
    {
        private const string SELECTED_PROFILE_KEY = "SelectedProfile";
        private const string USER_FEATURES_KEY = "UserFeatures";

        public List<Feature> GetUserFeatures()
        {
            return ApplicationSaving.Read<List<Feature>>(USER_FEATURES_KEY);
        }

        public string GetSelectedProfileName()
        {
            return ApplicationSaving.Read<string>(SELECTED_PROFILE_KEY);
        }

        public void SetUserFeatures(List<Feature> features)
        {
            ApplicationSaving.Save(USER_FEATURES_KEY, features);
        }

        public void SetSelectedProfileName(string selectedProfile)
        {
            ApplicationSaving.Save(SELECTED_PROFILE_KEY, selectedProfile);
        }
    }
}
