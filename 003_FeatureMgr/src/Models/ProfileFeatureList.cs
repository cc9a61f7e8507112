/*
 * Holds one named profile and its per-feature settings as a data contract, so both members
 * serialize. AddFeatureSettings replaces the first entry with the same Type in place, keeping its
 * position, or appends the settings when no entry has that Type.
 */
using Infrastructure.Models;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FeatureMgr.Models
{
    [DataContract()]
    public class ProfileFeatureList
    {
        [DataMember()]
        public string ProfileName { get; set; }

        [DataMember()]
        public List<FeatureSettings> FeatureSettings { get; set; } = new List<FeatureSettings>();

        public ProfileFeatureList() { }

        public ProfileFeatureList(string profileName)
        {
            ProfileName = profileName;
        }

        public void AddFeatureSettings(FeatureSettings settings)
        {
            var index = FeatureSettings.FindIndex(f => f.Type == settings.Type);

            // did not find settings in list
            if (index == -1)
            {
                FeatureSettings.Add(settings);
            }
            else
            {
                FeatureSettings[index] = settings;
            }
        }
    }
}
