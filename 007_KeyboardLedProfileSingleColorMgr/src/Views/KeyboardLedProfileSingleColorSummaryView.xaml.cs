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
        /// The view model is taken as the concrete class, resolved from the container, and becomes
        /// the binding source.
        /// </summary>
        public KeyboardLedProfileSingleColorSummaryView(KeyboardLedProfileSingleColorDetailViewModel viewmodel)
        {
            InitializeComponent();
            // Set ViewModel.
            this.DataContext = viewmodel;
        }
        /// <summary>
        /// Same one-second click guard as the detail view's restore button.
        /// </summary>
        private async void KeyboardLed_Restore_Click(object sender, RoutedEventArgs e)
        {
            KeyboardLed_Restore.IsEnabled = false;
            await Task.Delay(1000);
            KeyboardLed_Restore.IsEnabled = true;
        }
    }
}
