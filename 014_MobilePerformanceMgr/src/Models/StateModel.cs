/*
 * Stores each performance profile and the selected profile index as separate JSON files in a
 * PerformanceSettings folder under the profile folder. Profile files are named after their
 * ProfileIndex value, so the Balanced profile lives in Balanced.json and the index lives in
 * index.json. Loadindexfromjson and LoadCurrentStatefromjson both write the passed value when its
 * file is missing and otherwise read the stored one. StateModel instances hold the AC mode, DC
 * mode and index of a loaded profile.
 */
using Infrastructure.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VelnoNo.NorrevanService;
namespace MobilePerformanceMgr.Models
{
    internal class StateModel : Prism.Mvvm.BindableBase
    {
        public static readonly string SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"PerformanceSettings\");
        private const string FILE_FORMAT = ".json";
        public PerformanceMode AC { get; set; }
        public PerformanceMode DC { get; set; }
        public ProfileIndex Index { get; set; }

        /// <summary>
        /// Takes AC, DC and Index from the profile and makes sure the settings folder exists;
        /// CreateDirectory does nothing when the folder already exists.
        /// </summary>
        public StateModel(PerformanceProfile profile)
        {
            AC = profile.Ac;
            DC = profile.Dc;
            Index = profile.Index;

            Directory.CreateDirectory(SETTINGS_DIRECTORY);
        }

        public static void CreateFolder()
        {
            Directory.CreateDirectory(SETTINGS_DIRECTORY);
        }

        public static void SerializeState(PerformanceProfile state, string fileName)
        {
            Infrastructure.Models.SeltezaJsonSerializer.Serialize(state, Path.Combine(SETTINGS_DIRECTORY, fileName + FILE_FORMAT));
        }

        public static void SerializeIndex(ProfileIndex index)
        {
            Infrastructure.Models.SeltezaJsonSerializer.Serialize(index, Path.Combine(SETTINGS_DIRECTORY, "index" + FILE_FORMAT));
        }

        public static PerformanceProfile GetPreviousState(string fileName)
        {
            // Builds the path by concatenation, which matches what SerializeState writes because
            // SETTINGS_DIRECTORY ends with a backslash.
            return Infrastructure.Models.SeltezaJsonSerializer.Deserialize<PerformanceProfile>(SETTINGS_DIRECTORY + fileName + FILE_FORMAT, new List<Type>() {
                typeof(PerformanceProfile),
            });
        }

        public static ProfileIndex GetPreviousIndex()
        {
            return Infrastructure.Models.SeltezaJsonSerializer.Deserialize<ProfileIndex>(SETTINGS_DIRECTORY + "index" + FILE_FORMAT, new List<Type>() {
                typeof(ProfileIndex),
            });
        }

        public static ProfileIndex Loadindexfromjson(ProfileIndex index)
        {
           
            // Tests for the index file itself, as LoadCurrentStatefromjson does for each profile
            // file.
            if (!File.Exists(SETTINGS_DIRECTORY + "index" + FILE_FORMAT))
            {
                CreateFolder();
                SerializeIndex(index);
                // On first use the argument becomes the stored index. Later calls return the
                // stored value and ignore the argument.
                return index;
            }

            else
            {
                return GetPreviousIndex();
            }
        }

        public static StateModel LoadCurrentStatefromjson(PerformanceProfile profile)
        {
            // Tests for this profile's own file, so each profile never saved before is written.
            if (!File.Exists(SETTINGS_DIRECTORY + profile.Index.ToString() + FILE_FORMAT))
            {
                CreateFolder();
                SerializeState(profile, profile.Index.ToString());
                return new StateModel(profile);
            }
            else
            {
                // A file that deserializes to null yields null instead of falling back to the
                // passed profile.
                var p = GetPreviousState(profile.Index.ToString());
                if (p != null)
                {
                    return new StateModel(p);
                }
                return null;
            }
        }
      }
}
