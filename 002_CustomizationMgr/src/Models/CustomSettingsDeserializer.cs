/*
 * Reads the app settings JSON into CustomAppSettings with embedded type names, binding each name
 * only to a type from the caller's list. A missing file or any thrown exception gives null. Errors
 * that the handler marks as handled can leave a partly filled object.
 */
using Infrastructure.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CustomizationMgr.Models
{
    internal static class CustomSettingsDeserializer
    {
        /// <summary>
        /// One binder instance is shared by all calls, and each call replaces its KnownTypes.
        /// </summary>
        private static readonly CustomSettingsKnownTypesBinder KnownTypesBinder = new CustomSettingsKnownTypesBinder();

        internal class CustomSettingsKnownTypesBinder : ISerializationBinder
        {
            public IList<Type> KnownTypes { get; set; }

            /// <summary>
            /// Matches the short type name only, ignoring assembly and namespace. An unknown name
            /// gives null, and two listed types with the same name make SingleOrDefault throw.
            /// </summary>
            public Type BindToType(string assemblyName, string typeName) =>
                KnownTypes.SingleOrDefault(t => t.Name == typeName);

            /// <summary>
            /// Writes only the short name with no assembly, which is the form BindToType reads
            /// back.
            /// </summary>
            public void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType.Name;
            }
        }

        public static CustomAppSettings DeserializeCustomSettings(string File, List<Type> KnownTypes, EventHandler<ErrorEventArgs> errorHandler = null)
        {
            KnownTypesBinder.KnownTypes = KnownTypes;
            CustomAppSettings customAppSettings = null;

            if (!System.IO.File.Exists(File))
                return customAppSettings;

            try
            {
                // ReadAhead lets a $type property appear anywhere in an object, not only first.
                // TypeNameHandling.All sends every $type in the file, including those inside
                // Settings, through the binder.
                customAppSettings = JsonConvert.DeserializeObject<CustomAppSettings>(System.IO.File.ReadAllText(File),
                                                    new JsonSerializerSettings
                                                    {
                                                        TypeNameHandling = TypeNameHandling.All,
                                                        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                                                        SerializationBinder = KnownTypesBinder,
                                                        Error = errorHandler
                                                    });
            }
            catch (Exception)
            {
                return null;
            }
            return customAppSettings;
        }
    }
}
