using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace KeyboardLedProfileSingleColorMgr.ValidationRules
{
    /// <summary>
    /// A DependencyObject exposes Brightness as a bindable value, which a ValidationRule on its own
    /// cannot receive through a binding.
    /// </summary>
    public class Wrapper : DependencyObject

        {
            /// <summary>
            ///  Identifies the <see cref="Brightness"/> dependency property.
            /// </summary>
            public static readonly DependencyProperty BrightnessProperty
                = DependencyProperty.Register(
                    "Brightness",
                    typeof(int),
                    typeof(Wrapper),
                    new FrameworkPropertyMetadata(0));

            public int Brightness
            {
                get { return (int)GetValue(BrightnessProperty); }
                set { SetValue(BrightnessProperty, value); }
            }
        }


        public class IntValidationRule : ValidationRule
        {

            public Wrapper Wrapper { get; set; }

            /// <summary>
            /// Minimum value of range.
            /// </summary>
            public int Min { get; set; }

            /// <summary>
            /// Maximum value of range.
            /// </summary>
            public int Max { get; set; }

            /// <summary>
            /// Rate at which brightness can be adjusted in any direction
            /// </summary>
            public int Interval { get; set; }


            /// <summary>
            /// Validates a integer present in form field on basis 
            /// of whether the entered number lies with in endorsed range of
            /// values or not
            /// </summary>
            /// <param name="value">A value to be validated for endoresed range.</param>
            /// <param name="cultureInfo">The culture.</param>
            public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
            {

                int inputval;
                try
                {
                    // Anything that is not a string or does not parse as an int, including null,
                    // ends up as "Invalid Input".
                    inputval = int.Parse((string)value);

                }
                catch
                {
                    return new ValidationResult(false, "Invalid Input");
                }

         

                if (inputval >= Min && inputval <= Max) 
                {

                    // An Interval of 0 turns off the step check and also avoids a divide-by-zero.
                    // The check is a remainder of zero, not an offset from Min.
                    if ((Interval== 0)||(inputval % Interval == 0))
                    {
                        return ValidationResult.ValidResult;
                    }
                    else
                    {
                        return new ValidationResult(false, "Invalid Input: input must be an interval of " + Interval);
                    }

                }
                else
                {
                    return new ValidationResult(false, "Invalid Input");

                }
                
            }
        }
}
