using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ErrorEventArgs = Newtonsoft.Json.Serialization.ErrorEventArgs;

namespace Infrastructure.Models
{
    /// <summary>
    /// Writes and reads settings files as JSON. A missing or unreadable file reads as default(T).
    /// Type names go through KnownTypesBinder (short names, resolved only from the known types):
    /// both serializers write them only where the declared type differs (e.g. the entries of a
    /// List&lt;object&gt;), so only those types need to be known and nested objects read back as
    /// their declared types; DeserializeWithBinding reads them on any object.
    /// </summary>
    public static class SeltezaJsonSerializer
    {
        public static void Serialize<T>(T value, string path)
        {
            Write(value, path, Formatting.None);
        }

        public static T Deserialize<T>(string path, List<Type> knownTypes, EventHandler<ErrorEventArgs> errorHandler = null)
        {
            return Read<T>(path, new JsonSerializerSettings
                                 {
                                     TypeNameHandling = TypeNameHandling.Auto,
                                     SerializationBinder = new KnownTypesBinder { KnownTypes = knownTypes },
                                     Error = errorHandler
                                 });
        }

        public static Task<T> DeserializeAsync<T>(string path, List<Type> knownTypes, EventHandler<ErrorEventArgs> errorHandler = null)
        {
            return Task.Run(() => Deserialize<T>(path, knownTypes, errorHandler));
        }

        /// <summary>
        /// Writes indented; the known types are needed only to read the names back.
        /// </summary>
        public static void SerializeWithBinding(object value, string path, List<Type> knownTypes)
        {
            Write(value, path, Formatting.Indented);
        }

        public static T DeserializeWithBinding<T>(string path, List<Type> knownTypes, EventHandler<ErrorEventArgs> errorHandler = null)
        {
            return Read<T>(path, new JsonSerializerSettings
                                 {
                                     TypeNameHandling = TypeNameHandling.Objects,
                                     MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                                     SerializationBinder = new KnownTypesBinder { KnownTypes = knownTypes },
                                     Error = errorHandler
                                 });
        }

        private static T Read<T>(string path, JsonSerializerSettings settings)
        {
            if (!File.Exists(path))
                return default(T);

            try
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(path), settings);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        private static void Write(object value, string path, Formatting formatting)
        {
            CreateDirectory(path);
            // Objects held under a base type (e.g. FeatureSettings subclasses) keep their short type
            // name, so the readers can restore them from their known types.
            File.WriteAllText(path, JsonConvert.SerializeObject(value, formatting,
                                                                new JsonSerializerSettings
                                                                {
                                                                    TypeNameHandling = TypeNameHandling.Auto,
                                                                    SerializationBinder = new KnownTypesBinder()
                                                                }));
        }

        private static void CreateDirectory(string path)
        {
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
        }
    }
}
