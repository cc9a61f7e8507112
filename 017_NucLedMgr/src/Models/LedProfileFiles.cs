using Infrastructure.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NucLedMgr.Models
{
    /// <summary>
    /// The JSON files of one kind of LED profile, one file per profile name in a folder under the
    /// program's local application data; used by the chassis-LED and the Arduino profile managers.
    /// </summary>
    internal class LedProfileFiles<TProfile> where TProfile : class
    {
        private const string PROFILE_EXTENSION = ".json";
        private readonly string _directory;

        public LedProfileFiles(string folder)
        {
            _directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                      ApplicationConstants.NUC_SOFTWARE_FOLDER, folder);
            Directory.CreateDirectory(_directory);
        }

        private string PathOf(string name) => Path.Combine(_directory, name + PROFILE_EXTENSION);

        private IEnumerable<string> Files => Directory.GetFiles(_directory, "*" + PROFILE_EXTENSION);

        public IEnumerable<TProfile> ReadAll() => Files.Select(Read).Where(profile => profile != null);

        public static TProfile Read(string fileName)
        {
            try
            {
                return JsonConvert.DeserializeObject<TProfile>(File.ReadAllText(fileName));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void Write(string name, TProfile profile) =>
            File.WriteAllText(PathOf(name), JsonConvert.SerializeObject(profile, Formatting.Indented));

        public void Delete(string name) => File.Delete(PathOf(name));

        public void DeleteAll()
        {
            foreach (string file in Files)
                File.Delete(file);
        }
    }
}
