/*
 * A WPF validation rule that accepts a value only if it is a string holding an int within
 * inclusive Min..Max and, when Interval is nonzero, a whole multiple of Interval.
 */
using System.Globalization;
using System.Windows.Controls;

namespace MobileDisplayModeMgr.ValidationRules
{
    public class IntValidationRule : ValidationRule
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int Interval { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int result;

            try
            {
                // A non-string value fails the cast and a null makes int.Parse throw; the bare
                // catch turns both into the same invalid result.
                result = int.Parse((string)value);
            }
            catch
            {
                return new ValidationResult(false, "Invalid Input");
            }
            if (result < Min || result > Max)
            {
                return new ValidationResult(false, "Invalid Input");
            }
            // With Interval 100, 6500 passes and 6550 fails; 0 turns the step check off.
            if (Interval != 0 && result % Interval != 0)
            {
                return new ValidationResult(false, "Invalid Input: input must be an interval of " + Interval);
            }

            return ValidationResult.ValidResult;
        }
    }
}
