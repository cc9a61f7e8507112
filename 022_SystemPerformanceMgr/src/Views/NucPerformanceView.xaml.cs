using System.Windows;
using System.Windows.Controls;
using SystemPerformanceMgr.ViewModels;

namespace SystemPerformanceMgr.Views
{
    /// <summary>
    /// The CPU power mode and fan mode page; its view model (NucPerformanceViewModel) is wired by
    /// the view model locator. Slider moves are handed to the view model's handlers while the
    /// slider is enabled for editing, so values the view model sets itself are not taken as edits.
    /// </summary>
    public partial class NucPerformanceView : UserControl
    {
        public NucPerformanceView()
        {
            InitializeComponent();
        }

        private NucPerformanceViewModel ViewModel => DataContext as NucPerformanceViewModel;

        private bool IsEdit(object sender) => ViewModel != null && ((Slider)sender).IsEnabled;

        private void PowerLevel1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.PowerLevel1SelectionChanged(sender, e);
        }

        private void PowerLevel2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.PowerLevel2SelectionChanged(sender, e);
        }

        private void Tau_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.TauSelectionChanged(sender, e);
        }

        private void MinimumTemperature_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.MinimumTemperatureChange(sender, e);
        }

        private void MaximumTemperature_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.MaximumTemperatureChange(sender, e);
        }

        private void MinimumDuty_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.MinimumDutySelectionChanged(sender, e);
        }

        private void DutyIncrement_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.DutyIncrementSelectionChanged(sender, e);
        }

        private void FanOffTemperature_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsEdit(sender)) ViewModel.FanOffTemperatureSelectionChanged(sender, e);
        }
    }
}
