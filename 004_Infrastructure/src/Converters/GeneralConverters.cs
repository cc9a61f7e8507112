/*
 * Parses the text as an invariant-culture integer and returns true only for 1. Null, non-numeric
 * or overflowing text leaves the number at 0, so the result is false.
 */
using System.Globalization;
using static System.Windows.Application;

namespace Infrastructure.Converters
{
    public static class GeneralConverters
    {
        public static bool StringIntToBool(string value)
        {
            _ = int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number);
            return number == 1;
        }
    }
}
