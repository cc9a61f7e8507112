using System.Threading.Tasks;
using System.IO;

namespace Infrastructure.Utilities
{
    /// <summary>
    /// This class is responsible for save/load/create data to/from our settings folder
    /// </summary>
    public class ApplicationSaving
    {
        private const string FileExtension = ".json";
        private const string savePath = "\\Settings\\";
        private static object _SettingLock = new object();

        /// <summary>
        /// The user profile root, so files land in "&lt;profile&gt;\Settings\&lt;key&gt;.json";
        /// CreateDir must have run or writes fail silently.
        /// </summary>
        private static string BasePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile).ToString();

        public static void CreateDir()
        {
            var SettingDirectory = new DirectoryInfo(BasePath + savePath);

            if (!SettingDirectory.Exists)
                SettingDirectory.Create();
        }

        public static bool IsHasFile(string filename) => File.Exists(BasePath + savePath + filename + FileExtension);

        /// <summary>
        /// Asynchronous json saving file
        /// Usage precaution: doesn't allow multithreading (because can creased with applicationsettingmanager save data to same file)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="Value"></param>
        public static async Task SaveAsync<T>(string key, T Value)
        {
            var path = BasePath + savePath;
            // All four methods share one lock; if it is not taken within 1000 ms the call gives
            // up, so a save is silently dropped.
            if (System.Threading.Monitor.TryEnter(_SettingLock, 1000))
            {
                try
                {
                    // Write and serialization errors are swallowed; callers cannot tell whether
                    // the file was written.
                    File.WriteAllText(path + key + FileExtension, Json.Stringify(Value));
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    System.Threading.Monitor.Exit(_SettingLock);
                }
            }
        }

        /// <summary>
        /// Asynchronous json reading file
        /// Usage precaution: doesn't allow multithreading (because can creased with applicationsettingmanager save data to same file)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static async Task<T> ReadAsync<T>(string key)
        {
            var path = BasePath + savePath;
            // Monitor is thread-affine; nothing inside the locked region awaits, so Exit runs on
            // the thread that entered.
            if (System.Threading.Monitor.TryEnter(_SettingLock, 1000))
            {
                try
                {
                    // A missing file, unreadable text or bad JSON all end in the catch and yield
                    // default(T).
                    var ret = File.ReadAllText(path + key + FileExtension);
                    if (ret != null)
                        return Json.ToObject<T>(ret);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    System.Threading.Monitor.Exit(_SettingLock);
                }
            }

            // Also reached on lock timeout, so null or zero here does not mean the file is absent.
            return default(T);
        }

        /// <summary>
        /// Synchronous json reading file
        /// Warning: This can lock UI/Work thread, Use asynchronous alternative (ReadAsync) to prevent this.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T Read<T>(string key)
        {
            var path = BasePath + savePath;
            // Blocks the caller for up to 1000 ms while another save or read holds the lock.
            if (System.Threading.Monitor.TryEnter(_SettingLock, 1000))
            {
                try
                {
                    var ret = File.ReadAllText(path + key + FileExtension);
                    if (ret != null)
                        return Json.ToObject<T>(ret);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    System.Threading.Monitor.Exit(_SettingLock);
                }
            }

            // Same default(T) fallback as ReadAsync for timeouts, missing files and parse errors.
            return default(T);
        }

        /// <summary>
        /// Synchronous json saving file
        /// Warning: This can lock UI/Work thread, Use asynchronous alternative (SaveAsync) to prevent this.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void Save<T>(string key, T value)
        {
            var path = BasePath + savePath;
            if (System.Threading.Monitor.TryEnter(_SettingLock, 1000))
            {
                try
                {
                    File.WriteAllText(path + key + FileExtension, Json.Stringify(value));
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    System.Threading.Monitor.Exit(_SettingLock);
                }
            }
        }
    }
}
