namespace MobileDisplayModeMgr.Views
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    using MobileDisplayModeMgr.Interfaces;
    using MobileDisplayModeMgr.Models;

    /// <summary>
    /// Interaction logic for MobileDisplayModeView.xaml
    /// </summary>
    public partial class MobileDisplayModeView
    {
        /// <summary>
        /// The coloTempatureList
        /// </summary>
        private readonly List<uint> ColoTempatureList = new List<uint>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDisplayModeView"/> class.
        /// </summary>
        /// <param name="settingsMgr">The settings mgr.</param>
        public MobileDisplayModeView(IMobileDisplayModeSettingsMgr settingsMgr)
        {
            // Controls are created before the data context is set, so bindings resolve against the
            // settings manager.
            this.InitializeComponent();
            this.DataContext = settingsMgr;
            // Edits are sent to the service when a slider is let go or a value box is left.
            this.SliderGrid.LostMouseCapture += settingsMgr.UpdateSdk;
            this.SliderGrid.LostFocus += settingsMgr.UpdateSdk;

            // Add the color temperrature genearted with a gap of 100
            for (uint i = DisplayModeConstants.COLOR_TEMP_MIN; i <= DisplayModeConstants.COLOR_TEMP_MAX; i = i + DisplayModeConstants.COLOR_TEMP_INTERVAL)
                {
                    // Presets run from 2400 to 9500 in steps of 100, 72 values in all, and are the
                    // only values the temperature box snaps to.
                    this.ColoTempatureList.Add(i);
                }
         }

        /// <summary>
        /// Validate the field when specail key is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="TextCompositionEventArgs"/> instance containing the event data.</param>
        private void IntegerValidation_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects any typed text containing a non-digit, so only digits can be entered; pasted
            // text is not filtered here.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Applies us the value in text box. refreshTextBoxes the value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RefreshTextBoxValue(object sender, RoutedEventArgs e)
        {
            // Reloads the box from its bound value on leaving it, discarding any text the binding
            // did not accept.
            BindingOperations.GetBindingExpression((TextBox)sender, TextBox.TextProperty).UpdateTarget();
        }

        /// <summary>
        /// Calculates the closest color box value in the color tempature pre set list.. refreshTextBoxes the value..
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void TempatureRefreshTextBoxValue(object sender, RoutedEventArgs e)
        {
            // Empty or over-large text makes the conversions throw; the exception is swallowed and
            // the box keeps its text.
            try
            {
                TextBox currentTempatureTextBox = (TextBox)sender;
                string currentTempature = currentTempatureTextBox.Text;
                // Starts at the largest value so the first preset always becomes the closest
                // match.
                uint minDifference = uint.MaxValue;
                // Only values inside the preset range are snapped; text outside it is written back
                // unchanged.
                if (Convert.ToUInt32(currentTempatureTextBox.Text) <= DisplayModeConstants.COLOR_TEMP_MAX && Convert.ToUInt32(currentTempatureTextBox.Text) >= DisplayModeConstants.COLOR_TEMP_MIN)
                {
                    foreach (uint curentCoTempatureVaule in this.ColoTempatureList)
                    {
                        // Signed subtraction keeps the difference from wrapping; for example 2449
                        // gives 49 against 2400 and 51 against 2500.
                        uint difference = Convert.ToUInt32(Math.Abs(Convert.ToInt32(currentTempatureTextBox.Text) - curentCoTempatureVaule));
                        // Strict less-than keeps the lower preset on a tie, so 2450 snaps to 2400.
                        if (difference < minDifference)
                        {
                            minDifference = difference;
                            currentTempature = curentCoTempatureVaule.ToString();
                        }
                    }
                }

                currentTempatureTextBox.Text = currentTempature;
                // Pulls the bound value back into the box after the snapped text is written.
                BindingOperations.GetBindingExpression(currentTempatureTextBox, TextBox.TextProperty).UpdateTarget();
                // The slider is moved only when the text is still inside the preset range.
                if (Convert.ToInt32(currentTempature) >= DisplayModeConstants.COLOR_TEMP_MIN && Convert.ToInt32(currentTempature) <= DisplayModeConstants.COLOR_TEMP_MAX)
                {
                    ColorTempSlider.Value = Convert.ToInt32(currentTempatureTextBox.Text);
                }
            }
            catch (Exception)
            {
                // current tempature text box has a invalid selection.
            }
        }

        /// <summary>
        /// Changes the focus.Once the color value changed set the focus to parent grid.Also need this to set the focus in the first time..
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void ChangeFocus(Object sender, MouseButtonEventArgs e)
        {
            ((Grid)sender).Focus();
        }
    }
}
