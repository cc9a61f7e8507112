using System;
using System.IO;
using Newtonsoft.Json;
using RenbeVel.Logging.LoggingInterfaces;
using RenbeVel.Models;

namespace RenbeVel.Services
{
    /// <summary>
    /// Keeps the collaboration settings in a JSON file under the user's Settings folder. The
    /// stored state, when there is one, is read at construction and replaces the settings given. A
    /// null file name means the default file; a rooted one is used as it is.
    /// </summary>
    public class LocalStorageService
    {
        private const string DEFAULT_FILE_NAME = "RenbeVelSettings.json";

        private readonly ILoggingService _logger;
        private readonly string _filePath;

        public LocalStorageService(RenbeVelSettings settings, ILoggingService logger, string fileName)
        {
            _logger = logger;
            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Settings", fileName ?? DEFAULT_FILE_NAME);
            Store = settings;
            ReadState();
        }

        public RenbeVelSettings Store { get; set; }

        public void ReadState()
        {
            if (!File.Exists(_filePath))
            {
                return;
            }

            try
            {
                RenbeVelSettings stored = JsonConvert.DeserializeObject<RenbeVelSettings>(File.ReadAllText(_filePath));
                if (stored != null)
                {
                    Store = stored;
                }
            }
            catch (Exception ex)
            {
                _logger?.WriteLine("File is corrupt", LogLevel.Error, ex);
            }
        }

        public void SaveState()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
                File.WriteAllText(_filePath, JsonConvert.SerializeObject(Store, Formatting.Indented));
            }
            catch (Exception ex)
            {
                _logger?.WriteLine("Settings could not be saved", LogLevel.Error, ex);
            }
        }
    }
}
