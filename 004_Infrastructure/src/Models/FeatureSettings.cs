/*
 * Carries one feature's type in a data-contract object, so a DataContractSerializer can write and
 * read its Type value.
 */
using System.Runtime.Serialization;
using Infrastructure.Models.FeatureMgr;

namespace Infrastructure.Models
{
    [DataContract]
    [KnownType(typeof(FeatureSettings))]
    public class FeatureSettings
    {
        /// <summary>
        /// Only member marked for serialization; properties added without DataMember are skipped by
        /// the serializer.
        /// </summary>
        [DataMember]
        public FeatureType Type { get; set; }

        public FeatureSettings()
        {
        }

        public FeatureSettings(FeatureType type)
        {
            Type = type;
        }
    }
}
