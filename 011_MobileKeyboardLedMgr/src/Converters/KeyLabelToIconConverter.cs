/*
 * Replaces certain keyboard key labels with icon visuals fetched by name from the resource
 * dictionary. Every other value is left as it is, so the key keeps showing its text. The binding
 * target therefore receives either whatever GetIconViewbox returns or the original label.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class KeyLabelToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is string)
            {
                // Matching is exact and case-sensitive: "Enter" or "enter" stays text. "BACK" and
                // "BACKSPACE" are distinct labels mapped to different icons.
                switch (value as string)
                {
                    case "WND": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("WindowsIcon");
                    case "[=]": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("MenuIcon");
                    case "ENTER": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("EnterIcon");
                    case "BACKSPACE": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("BackspaceIcon");
                    case "BACK": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("BackspaceNoTextIcon");
                    case "LEFT": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("LeftIcon");
                    case "UP": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("UpIcon");
                    case "DOWN": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("DownIcon");
                    case "RIGHT": return Infrastructure.Converters.ResourceDictionaryConverter.GetIconViewbox("RightIcon");
                    default: break;
                }
            }           
            // Non-string input, null included, and unmatched labels are returned unchanged rather
            // than as an empty value.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
