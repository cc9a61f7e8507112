/*
 * Data-contract model carrying one type name. It lists itself as a known type.
 */
using System.Runtime.Serialization;

namespace CustomizationMgr.Models
{
    [KnownType(typeof(CustomSetting))]
    [DataContract]
    public class CustomSetting
    {
        [DataMember]
        public string TypeName { get; }

        public CustomSetting(string typeName)
        {
            TypeName = typeName;
        }
    }
}
