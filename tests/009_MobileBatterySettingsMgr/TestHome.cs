using System;
using System.IO;

namespace Tests.Mobile
{
    /// <summary>
    /// Settings files of these tests go under a temporary home, not the real one.
    /// </summary>
    internal static class TestHome
    {
        public static void Use()
        {
            string home = Path.Combine(Path.GetTempPath(), "nss-tests-home");
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, ".local", "share"));
        }
    }
}
