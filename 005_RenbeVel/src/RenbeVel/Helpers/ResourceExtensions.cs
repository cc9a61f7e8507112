/*
 * Treats a string as a resource key and returns its localized text through one shared
 * ResourceLoader.
 */
using Windows.ApplicationModel.Resources;

namespace RenbeVel.Helpers
{
    static class ResourceExtensions
    {
        private static ResourceLoader _resLoader = new ResourceLoader();

        public static string GetLocalized(this string resourceKey)
        {
            return _resLoader.GetString(resourceKey);
        }
    }
}
