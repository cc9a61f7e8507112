/*
 * Code-behind for the detail page, which shares the singleton view model with the summary view and
 * turns user gestures into view-model commands. Sliders send their value when the mouse button is
 * released, and idle-timer combo boxes send only after the page has loaded. The brightness text
 * boxes accept digits only. On their refresh events they snap the typed number to the nearest step
 * in BrightnessList, then move the matching slider and send the value. Parse failures in the
 * refresh handlers are caught, and the box keeps the text that was typed.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using KeyboardLedProfileSingleColorMgr.ViewModels;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;

namespace KeyboardLedProfileSingleColorMgr.Views
{
    public partial class KeyboardLedProfileSingleColorDetailView : UserControl
    {
        private IEventAggregator events;
        /// <summary>
        /// These are the allowed brightness steps; a typed value from 0 to 100 is snapped to the
        /// nearest one.
        /// </summary>
        public readonly List<int> BrightnessList = new List<int> { 0, 25, 50, 75, 100 };
        public KeyboardLedProfileSingleColorDetailView(IKeyboardLedProfileSingleColorViewModel viewmodel)
        {
            InitializeComponent();
            // The module's singleton, shared with the summary view.
            this.DataContext = viewmodel;
        }

        /// <summary>
        /// The as-cast gives null when the DataContext is not this interface, and each handler's ?.
        /// then skips the command.
        /// </summary>
        private IKeyboardLedProfileSingleColorViewModel ViewModel => this.DataContext as IKeyboardLedProfileSingleColorViewModel;

        /// <summary>
        /// A slider drag or track click ends with the mouse button going up; the bound value is
        /// then sent to the service.
        /// </summary>
        private void AcBrightness_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel?.SetAcKeyboardBrightnessCommand.Execute();
        }

        private void DcBrightness_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel?.SetDcKeyboardBrightnessCommand.Execute();
        }

        /// <summary>
        /// Only choices made on the loaded page are sent; the selection set while the view is
        /// being built is the value already in force.
        /// </summary>
        private void AcIdleTimer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).IsLoaded) ViewModel?.SetAcIdleTimerValueCommand.Execute();
        }

        private void DcIdleTimer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).IsLoaded) ViewModel?.SetDcIdleTimerValueCommand.Execute();
        }

        /// <summary>
        /// The button is disabled for one second after each click, so further clicks in that time
        /// are ignored. The await resumes on the UI thread before the button is enabled again.
        /// </summary>
        private async void KeyboardLed_Restore_Click(object sender, RoutedEventArgs e)
        {
            KeyboardLed_Restore.IsEnabled = false;
            await Task.Delay(1000);
            KeyboardLed_Restore.IsEnabled = true;
        }

        private void IntegerValidation_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Any typed text that contains a non-digit is rejected, so minus signs and decimal
            // points cannot be entered.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Replaces whatever is typed with the bound source value. If the box has no Text binding,
        /// exp is null, and the exception from UpdateTarget is caught and ignored.
        /// </summary>
        private void RefreshTextBoxValue(object sender, RoutedEventArgs e)
        {
            try
            {
                 var txtbox = (TextBox)sender;
                 BindingExpression exp = BindingOperations.GetBindingExpression(txtbox, TextBox.TextProperty);
                 exp.UpdateTarget();
            }
            catch (Exception ex)
            {
            }
        }

        private void DCRefreshTextBoxValue(object sender, RoutedEventArgs e)
        {
            try
            {
                var brightness = int.MaxValue;
                var txtbox = (TextBox)sender;
                string val = txtbox.Text;
                // A value above 100 keeps its text and fails the final check, so it neither moves
                // the slider nor sends a command. Within 0 to 100, the loop picks the step at the
                // smallest distance: 60 gives distances 60, 35, 10, 15 and 40, so 50 is chosen.
                // Because the steps are 25 apart, no whole number is equally near two steps.
                if(Convert.ToInt32(txtbox.Text) > 100)
                {
                    val = txtbox.Text;
                }
                else if (Convert.ToInt32(txtbox.Text) < 0)
                {
                    val = txtbox.Text;
                }
                else
                {
                    foreach (var item in BrightnessList)
                    {
                        var subtractedValue = Math.Abs(Convert.ToInt32(txtbox.Text) - item);
                        if (subtractedValue < brightness)
                        {
                            brightness = subtractedValue;
                            val = item.ToString();
                        }
                    }
                }
                // The snapped text is written first. The box is then refreshed from its binding
                // source, and after that the slider is set from the box's text and the command
                // sends the value.
                txtbox.Text = val;
                BindingExpression exp = BindingOperations.GetBindingExpression(txtbox, TextBox.TextProperty);
                exp.UpdateTarget();
                if(Convert.ToInt32(val) <= 100) { DcBrightness.Value = Convert.ToInt32(txtbox.Text); ViewModel?.SetDcKeyboardBrightnessCommand.Execute(); }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the same snapping as DCRefreshTextBoxValue, applied to the AC slider and the AC
        /// command.
        /// </summary>
        private void ACRefreshTextBoxValue(object sender, RoutedEventArgs e)
        {
            try
            {
                var brightness = int.MaxValue;
                var txtbox = (TextBox)sender;
                string val = txtbox.Text;

                if (Convert.ToInt32(txtbox.Text) > 100)
                {
                    val = txtbox.Text;
                }
                else if (Convert.ToInt32(txtbox.Text) < 0)
                {
                    // A negative value becomes 0, which passes the final check and is sent.
                    val = "0";
                }
                else
                {
                    foreach (var item in BrightnessList)
                    {
                        var subtractedValue = Math.Abs(Convert.ToInt32(txtbox.Text) - item);
                        if (subtractedValue < brightness)
                        {
                            brightness = subtractedValue;
                            val = item.ToString();
                        }
                    }
                }
                txtbox.Text = val;
                BindingExpression exp = BindingOperations.GetBindingExpression(txtbox, TextBox.TextProperty);
                exp.UpdateTarget();
                if (Convert.ToInt32(val) <= 100) { AcBrightness.Value = Convert.ToInt32(txtbox.Text); ViewModel?.SetAcKeyboardBrightnessCommand.Execute(); }
            }
            catch (Exception ex)
            {
            }
        }

        private void ChangeFocus(object sender, MouseButtonEventArgs e)
        {
            // Requests keyboard focus for the grid when it is clicked, which draws focus away from
            // a text box being edited.
            var grid = (Grid)sender;
            grid.Focus();
        }
    }
}
