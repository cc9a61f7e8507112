using Infrastructure.Converters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace SystemPerformanceMgr.Converters
{
    /// <summary>
    /// Turns a mode name into title case and then looks it up as a resource key, so "MAX
    /// PERFORMANCE" looks up "Max Performance".
    /// </summary>
    class StringUppercaseConvertor : IValueConverter
    {
        /// <summary>
        /// Convert values for View. It hancdles the language localization.
        /// </summary>
        /// <param name="value">Value to be convert/juggle around.</param>
        /// <param name="targetType">Target Type description.</param>
        /// <param name="parameter">Optional parameter.</param>
        /// <param name="culture">Culture info.</param>
        /// <returns>If null return empty string else "Localized String"</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Lowercasing first is needed because ToTitleCase leaves words that are all
                // capitals unchanged.
                return ResourceDictionaryConverter.GetString(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value.ToString().ToLower()));
            }
            return string.Empty;
        }

        /// <summary>
        /// Convert value back to general view
        /// </summary>
        /// <param name="value">Value to be convert/juggle around.</param>
        /// <param name="targetType">Target Type description.</param>
        /// <param name="parameter">Optional parameter.</param>
        /// <param name="culture">Culture info.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported; converting back always yields an empty string.
            return string.Empty;
        }
    }
}
