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
        public LightBarIndicatorDetailView(LightBarIndicatorDetailViewModel viewModel)
        {
            InitializeComponent();
            // The module's singleton, shared with the summary view.
            DataContext = viewModel;
        }

        private LightBarIndicatorDetailViewModel ViewModel => DataContext as LightBarIndicatorDetailViewModel;

        /// <summary>
        /// Only choices made on the loaded page are acted on; the selections set while the view
        /// is being built are the values already in force.
        /// </summary>
        private void Mode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).IsLoaded) ViewModel?.LightBarIndicatorTypeChangeCommand.Execute();
        }

        private void AcDcOnOff_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).IsLoaded) ViewModel?.SettingAcDcOnOffCommand.Execute();
        }

        private void AcDcColorState_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).IsLoaded) ViewModel?.SettingAcDcColorStateChangeCommand.Execute();
        }

        /// <summary>
        /// The typed channel goes to the colour being edited, then the box shows the channel the
        /// view model kept.
        /// </summary>
        private void ColorTextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb == ColoR) ViewModel?.SetColorRSettingCommand.Execute(tb.Text);
            else if (tb == ColoG) ViewModel?.SetColorGSettingCommand.Execute(tb.Text);
            else ViewModel?.SetColorBSettingCommand.Execute(tb.Text);
            RefreshTextBoxValue(sender, e);
        }

        private void AcBrightnessText_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            RefreshTextBoxValue(sender, e);
            ViewModel?.SetAcLightbarBrightnessCommand.Execute();
        }

        private void DcBrightnessText_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            RefreshTextBoxValue(sender, e);
            ViewModel?.SetDcLightbarBrightnessCommand.Execute();
        }

        /// <summary>
        /// A slider drag or track click ends with the mouse button going up; the bound value is
        /// then sent to the service.
        /// </summary>
        private void AcBrightSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel?.SetAcLightbarBrightnessCommand.Execute();
        }

        private void DcBrightSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel?.SetDcLightbarBrightnessCommand.Execute();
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
