/*
 * Looks up application-wide resources by key and returns them as typed values. Each lookup falls
 * back to a default when the key is missing or the resource has another type.
 */
using System.Windows.Controls;
using System.Windows.Media;
using static System.Windows.Application;

namespace Infrastructure.Converters
{
    public static class ResourceDictionaryConverter
    {
        public static SolidColorBrush GetSolidColorBrush(string key)
        {
            object brush = Current.Resources[key];

            // The type must match exactly, so a subclass of SolidColorBrush is not matched. A
            // missing key gives null, and null compared with true is false.
            if (brush?.GetType().Equals(typeof(SolidColorBrush)) == true)
            {
                return (SolidColorBrush)brush;
            }
            else if (brush?.GetType().Equals(typeof(Color)) == true)
            {
                // A Color stored as a resource is wrapped in a new brush on every call.
                return new SolidColorBrush((Color)brush);
            }
            else
            {
                // Missing keys and resources of other types both fall back to a new white brush.
                return new SolidColorBrush(Colors.White);
            }
        }

        public static string GetString(string key)
        {
            object str = Current.Resources[key];

            if (str?.GetType().Equals(typeof(string)) == true)
            {
                return (string)str;
            }

            // Returns the key itself, so text that is missing or not a string shows the key.
            return key;
        }

        public static DrawingImage GetIconCanvas(string key)
        {
            object iconCanvas = Current.Resources[key];

            if (iconCanvas?.GetType().Equals(typeof(DrawingImage)) == true)
            {
                return (DrawingImage)iconCanvas;
            }

            // Null when the key is missing or the resource is not exactly a DrawingImage.
            return null;
        }

        public static Viewbox GetIconViewbox(string key)
        {
            object iconViewbox = Current.Resources[key];

            if (iconViewbox?.GetType().Equals(typeof(Viewbox)) == true)
            {
                return (Viewbox)iconViewbox;
            }

            return null;
        }
    }
}
