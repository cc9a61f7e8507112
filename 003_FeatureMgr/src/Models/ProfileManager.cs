/*
 * Keeps named ProfileFeatureList objects in memory, each mirrored by a JSON file named after the
 * profile in a Profiles folder. LoadSavedProfiles reads those files; if none exist it creates and
 * selects a default profile, otherwise it restores the selection named in user settings. Selecting
 * a profile stores its name in user settings and publishes each of its feature settings through
 * ApplyFeatureSettingsEvent. SaveFeatureSettingsEvent payloads are added to the selected profile,
 * written to disk, and all of its settings are published again. Types arriving through
 * FeatureProfileTypeEvent are collected and given to the deserializer, so they must arrive before
 * LoadSavedProfiles reads the files.
 */
using FeatureMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FeatureMgr.Models
{
    public class ProfileManager : IProfileManager
    {
        /// <summary>
        /// Stays null until a profile is selected or a setting is saved.
        /// </summary>
        public ProfileFeatureList SelectedProfile { get; private set; }

        private readonly ILoggerFacade _logger;
        private readonly IUserSettingsManager _userSettings;
        private readonly IEventAggregator _events;

        /// <summary>
        /// Extra types handed to the deserializer; one entry is added per FeatureProfileTypeEvent,
        /// with no duplicate filtering.
        /// </summary>
        private readonly List<Type> types = new List<Type>();
        /// <summary>
        /// AddNewProfile and GetSavedProfiles skip names already present here, so each name added
        /// through them appears once.
        /// </summary>
        private readonly List<ProfileFeatureList> _profiles = new List<ProfileFeatureList>();

        /// <summary>
        /// The path ends with a backslash; the folder is created in the constructor.
        /// </summary>
        private static readonly string _profilesDirectory = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "Profiles\\");

        public ProfileManager(IEventAggregator events, ILoggerFacade logger, IUserSettingsManager userSettings)
        {
            _logger = logger;
            _userSettings = userSettings;
            _events = events;
            // Does nothing if the folder exists; it makes sure the Directory.GetFiles call in
            // GetSavedProfiles has a folder to read.
            Directory.CreateDirectory(_profilesDirectory);
            _events.GetEvent<FeatureProfileTypeEvent>().Subscribe(AddKnownTypes);
            _events.GetEvent<SaveFeatureSettingsEvent>().Subscribe(AddSettings);
        }

        public List<string> GetProfileNames()
        {
            List<string> profileNames = new List<string>();

            foreach (ProfileFeatureList profile in _profiles)
            {
                profileNames.Add(profile.ProfileName);
            }

            return profileNames;
        }

        public void AddNewProfile(string ProfileName)
        {
            // An existing name is ignored, and its file is left as it is.
            if (GetProfileByName(ProfileName) != null) { return; }
            else
            {
                ProfileFeatureList profile = new ProfileFeatureList(ProfileName);
                _profiles.Add(profile);
                // For a profile named "Work" this writes Profiles\Work.json at once, before any
                // settings are added.
                SeltezaJsonSerializer.Serialize(profile, Path.Combine(_profilesDirectory, ProfileName + ".json"));
            }
        }

        /// <summary>
        /// An unknown name returns false and leaves the current selection and user settings
        /// unchanged.
        /// </summary>
        public bool SelectProfileByName(string ProfileName)
        {
            // This local shadows the property; the property itself is set in
            // SelectedProfileChanged.
            ProfileFeatureList SelectedProfile = GetProfileByName(ProfileName);
            if (SelectedProfile != null)
            {
                SelectedProfileChanged(SelectedProfile);
                return true;
            }
            else { return false; }
        }

        public void LoadSavedProfiles()
        {
            GetSavedProfiles();
            // Nothing was loaded, either because the folder holds no files or because every file
            // name was already known.
            if (_profiles.Count == 0)
            {
                string DefaultProfile = Infrastructure.Converters.ResourceDictionaryConverter.GetString("DefaultProfileName");
                AddNewProfile(DefaultProfile);
                SelectProfileByName(DefaultProfile);
            }
            else
            {
                // If the stored name matches no profile, SelectedProfile keeps its previous value,
                // which is null on a first load.
                GetSelectedProfile();
            }
        }

        private void GetSelectedProfile()
        {
            string ProfileName = _userSettings.GetSelectedProfileName();
            ProfileFeatureList SelectedProfile = GetProfileByName(ProfileName);
            if (SelectedProfile != null)
            {
                SelectedProfileChanged(SelectedProfile);
            }
        }

        /// <summary>
        /// The property is set before the name is saved and the events are published, so handlers
        /// of ApplyFeatureSettingsEvent already see the new selection.
        /// </summary>
        private void SelectedProfileChanged(ProfileFeatureList NewSelectedProfile)
        {
            SelectedProfile = NewSelectedProfile;
            _userSettings.SetSelectedProfileName(SelectedProfile.ProfileName);
            foreach (FeatureSettings setting in SelectedProfile.FeatureSettings)
            {
                // One event is published per setting, in list order; a profile with no settings
                // publishes nothing.
                _events.GetEvent<ApplyFeatureSettingsEvent>().Publish(setting);
            }
        }

        private void RemoveProfile(string Name)
        {
            // The name must match exactly, including case, because the comparison uses ==.
            int indexOf = _profiles.FindIndex(f => f.ProfileName == Name);
            if (indexOf != -1)
            {
                _profiles.RemoveAt(indexOf);
                // The entry is removed from memory first, then the file named after it is deleted.
                File.Delete(Path.Combine(_profilesDirectory, Name + ".json"));
            }
        }

        private ProfileFeatureList GetProfileByName(string Name)
        {
            // Returns the first profile whose name matches, or null.
            int indexOf = _profiles.FindIndex(f => f.ProfileName == Name);
            if (indexOf != -1)
            {
                return _profiles[indexOf];
            }
            else { return null; }
        }

        private void GetSavedProfiles()
        {
            // Every file in the folder is read, whatever its extension.
            string[] files = Directory.GetFiles(_profilesDirectory);
            foreach (string file in files)
            {
                string fileName = Path.GetFileNameWithoutExtension(file);
                // The duplicate check uses the file name without its extension, not the
                // ProfileName stored inside the file.
                if (GetProfileByName(fileName) == null)
                {
                    // Uses the types collected so far; types announced after this call are not
                    // applied to profiles that were already read.
                    ProfileFeatureList profile = SeltezaJsonSerializer.Deserialize<ProfileFeatureList>(file, types, null);
                    _profiles.Add(profile);
                }
            }
        }

        #region EventHandlers

        private void AddKnownTypes(Type t)
        {
            types.Add(t);
        }

        private void AddSettings(FeatureSettings settings)
        {
            if (SelectedProfile != null)
            {
                SelectedProfile.AddFeatureSettings(settings);
            }
            else
            {
                // With nothing selected, the new "default" profile is assigned only to
                // SelectedProfile and is not added to _profiles.
                SelectedProfile = new ProfileFeatureList("default");
                SelectedProfile.AddFeatureSettings(settings);
            }
            // The whole profile is written again on each save, to a file named after its
            // ProfileName.
            SeltezaJsonSerializer.Serialize(SelectedProfile, Path.Combine(_profilesDirectory, SelectedProfile.ProfileName + ".json"));
            // Every setting in the profile is published, not only the one just added.
            foreach (FeatureSettings feature in SelectedProfile.FeatureSettings)
            {
                _events.GetEvent<ApplyFeatureSettingsEvent>().Publish(feature);
            }
        }

        #endregion
    }
}
