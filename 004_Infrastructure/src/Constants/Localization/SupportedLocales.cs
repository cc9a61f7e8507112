using System.Globalization;

namespace Infrastructure.Constants.Localization
{
    public static class SupportedLocales
    {
        /// <summary>
        /// The operating system's UI language, as a culture name such as "en-US".
        /// </summary>
        public static string GetOsLocale() => CultureInfo.InstalledUICulture.Name;
    }
}
