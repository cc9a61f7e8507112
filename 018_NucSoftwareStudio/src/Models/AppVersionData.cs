/*
 * Supplies the app version as a four-part dotted string, for example 1.2.3.4. The package identity
 * is tried first; Package.Current throws when the process has no package identity, and the catch
 * then reads the executing assembly's version instead.
 */
using System;
using System.Reflection;
using Windows.ApplicationModel;

namespace NucSoftwareStudio.Models
{
    public static class AppVersionData
    {
        public const string VERSION_KEY = "Version";
        public const string APP_NAME_KEY = "AppNameString";
        public const string LICENSES_KEY = "Licenses";
        public static string GetVersionString()
        {
            try
            {
                Package package = Package.Current;
                PackageId packageId = package.Id;
                PackageVersion version = packageId.Version;
                return $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
            }
            catch
            {
                // If not running as a packaged app we cannot get the associated package
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
            }
        }
    }
}
