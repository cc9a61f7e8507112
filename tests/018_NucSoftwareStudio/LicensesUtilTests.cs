using System;
using System.IO;
using Infrastructure.Models;
using NucSoftwareStudio.Utilities;
using Xunit;

namespace Tests.NucSoftwareStudio
{
    // Runs alone: other tests repoint the local application data folder for a while.
    [CollectionDefinition(nameof(LicensesUtilTests), DisableParallelization = true)]
    public class LicensesUtilTestsCollection
    {
    }

    [Collection(nameof(LicensesUtilTests))]
    public class LicensesUtilTests
    {
        static LicensesUtilTests()
        {
            // The licence folder is under LocalApplicationData ($HOME/.local/share under Mono);
            // keep it out of the real home.
            string home = Path.Combine(Path.GetTempPath(), "nss-tests-home");
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        [Fact]
        public void Licences_are_written_from_the_resources_into_the_folder_that_is_opened()
        {
            string folder = LicensesUtil.GetLicensesDirectoryRealPath();
            Assert.Equal(Path.Combine(ApplicationConstants.GetProfileFolderPath(), "Licenses"), folder);
            string newtonsoft = Path.Combine(folder, "Newtonsoft.Json-License.txt");
            if (File.Exists(newtonsoft)) File.Delete(newtonsoft);

            LicensesUtil.StoreLicenses();

            Assert.Equal(12, Directory.GetFiles(folder, "*-License.txt").Length);
            Assert.StartsWith("The MIT License", File.ReadAllText(newtonsoft));
        }
    }
}
