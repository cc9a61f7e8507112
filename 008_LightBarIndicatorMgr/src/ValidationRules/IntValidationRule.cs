/*
 * WPF validation rule that accepts text parsing to an integer within Min to Max inclusive and,
 * when Interval is nonzero, divisible by Interval.
 */
using System.Windows.Controls;
using System.Globalization;

namespace LightBarIndicatorMgr.ValidationRules
{
    public class IntValidationRule : ValidationRule
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int Interval { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int? tempValue;
            try
            {
                // Non-string input, null, bad format or overflow all throw here and end in the
                // catch.
                tempValue = int.Parse((string)value);
            }
            catch
            {
                return new ValidationResult(false, "Invalid Input");
            }

            if (tempValue >= Min && tempValue <= Max)
            {
                // Interval 0 skips the step check; with Interval 5, 25 passes and 27 fails.
                if (Interval == 0 || tempValue % Interval == 0)
                    return ValidationResult.ValidResult;
                else
                    return new ValidationResult(false, "Invalid Input: input must be an interval of " + Interval);
            }
            else
                return new ValidationResult(false, "Invalid Input");
        }
    }
}
