using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace LightBarIndicatorMgr.Views
{
    /// <summary>
    /// LightBarIndcator SummaryView
    /// </summary>
    public partial class LightBarIndicatorSummaryView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LightBarIndicatorSummaryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only allow integer input into textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntegerValidation_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex rgex = new Regex(@"[^0-9]+");
            // A match marks the input handled, so it never reaches the box. This leaves only the
            // characters 0 to 9, with no sign or decimal point.
            e.Handled = rgex.IsMatch(e.Text);
        }

        /// <summary>
        /// Refresh the value in textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshTextBoxValue(object sender, System.Windows.RoutedEventArgs e)
        {
            // Refresh the value inside the textbox
            TextBox tb = (TextBox)sender;
            BindingExpression expression = tb.GetBindingExpression(TextBox.TextProperty);
            // Pulls the current source value back into the box, replacing any text the source did
            // not accept. The box's Text must be bound, or expression is null.
            expression.UpdateTarget();
        }
    }
}
