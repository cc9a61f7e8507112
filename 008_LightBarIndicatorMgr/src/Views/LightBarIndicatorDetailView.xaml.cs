using LightBarIndicatorMgr.ViewModels;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace LightBarIndicatorMgr.Views
{
    /// <summary>
    /// LightBarIndcator DetailView
    /// </summary>
    public partial class LightBarIndicatorDetailView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LightBarIndicatorDetailView()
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
            // Setting Handled drops the typed text before it reaches the box, so any non-digit
            // character, including a minus sign or decimal point, is rejected. Empty input never
            // matches and passes.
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
            // Rewrites the box from the bound source value, replacing any text the source did not
            // take. Text must be bound, or expression is null.
            expression.UpdateTarget();
        }
    }
}
