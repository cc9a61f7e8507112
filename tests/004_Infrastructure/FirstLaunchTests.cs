using System.IO;
using Infrastructure.Models;
using Xunit;

namespace Tests.Infrastructure
{
    /// <summary>
    /// CustomResourceManager.IsFirstLaunch answers false once Startup.Profile exists; it names WPF
    /// types, so it cannot load under Mono, and only the shell's part is run here.
    /// </summary>
    public class FirstLaunchTests
    {
        [Fact]
        public void ShellStartOnANewInstallLeavesNoProfileForIsFirstLaunchToFind()
        {
            Tests.Mobile.TestHome.Use();
            string optimizations = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "Optimizations");
            if (Directory.Exists(optimizations))
                Directory.Delete(optimizations, true);

            // MainWindowViewModel does this while the shell is created, before any module starts.
            ApplicationConstants.CreateOptimizationsFolderWithMulticoreJIT();

            Assert.True(Directory.Exists(optimizations));
            Assert.False(ApplicationConstants.OptimizationsFileExists());
        }
    }
}
