/*
 * Code-behind for the summary view that the module places in a feature content region. It binds to
 * the same singleton view model as the detail view, so both views work on shared state. Releasing
 * the mouse on a brightness slider runs the AC or DC brightness command, and the restore button is
 * disabled for one second after each click.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using KeyboardLedProfileSingleColorMgr.ViewModels;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;

namespace KeyboardLedProfileSingleColorMgr.Views
{
    public partial class KeyboardLedProfileSingleColorSummaryView : UserControl
    {
        /// <summary>
        /// The view model is the module's singleton, resolved from the container through its
        /// interface, and becomes the binding source.
        /// </summary>
        public KeyboardLedProfileSingleColorSummaryView(IKeyboardLedProfileSingleColorViewModel viewmodel)
        {
            InitializeComponent();
            // Set ViewModel.
            this.DataContext = viewmodel;
        }
        /// <summary>
        /// The view model is read again from DataContext on each release; a null DataContext, or
        /// one of another type, makes the call do nothing.
        /// </summary>
        private void AcBrightness_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            (this.DataContext as IKeyboardLedProfileSingleColorViewModel)?.SetAcKeyboardBrightnessCommand.Execute();
        }

        private void DcBrightness_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            (this.DataContext as IKeyboardLedProfileSingleColorViewModel)?.SetDcKeyboardBrightnessCommand.Execute();
        }

        private async void KeyboardLed_Restore_Click(object sender, RoutedEventArgs e)
        {
            KeyboardLed_Restore.IsEnabled = false;
            await Task.Delay(1000);
            KeyboardLed_Restore.IsEnabled = true;
        }
    }
}
