/*
 * Saves a string with Save and a bool with SaveAsync under a temporary HOME, then checks that both
 * are read back.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Infrastructure.Utilities;
using Xunit;

namespace Tests.Infrastructure
{
    public class ApplicationSavingTests
    {
        static ApplicationSavingTests()
        {
            // Settings go to $HOME/Settings under Mono; keep them out of the real home.
            string home = Path.Combine(Path.GetTempPath(), "nss-tests-home");
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        [Fact]
        public async Task SettingSavedIsReadBack()
        {
            ApplicationSaving.CreateDir();

            ApplicationSaving.Save("EULA", "Accepted");
            await ApplicationSaving.SaveAsync("FirstLaunch", false);

            Assert.Equal("Accepted", ApplicationSaving.Read<object>("EULA"));
            // A read of false alone would not show that anything was saved, hence the IsHasFile
            // check before it.
            Assert.True(ApplicationSaving.IsHasFile("FirstLaunch"));
            Assert.False(ApplicationSaving.Read<bool>("FirstLaunch"));
        }
    }
}
