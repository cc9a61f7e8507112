/*
 * Thin wrappers over Json.NET with default settings; the async forms just run the same synchronous
 * call on the thread pool.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Infrastructure.Utilities
{
    internal class Json
    {
        public static T ToObject<T>(string value) => JsonConvert.DeserializeObject<T>(value);
        public static string Stringify(object value) => JsonConvert.SerializeObject(value);
        public static async Task<T> ToObjectAsync<T>(string value) => await Task.Run(() => JsonConvert.DeserializeObject<T>(value));
        public static async Task<string> StringifyAsync(object value) => await Task.Run(() => JsonConvert.SerializeObject(value));
    }
}
