using System.Text.RegularExpressions;
using Infrastructure.Converters;
using LightBarIndicatorMgr.Constants;
using LightBarIndicatorMgr.ViewModels;
using Prism.Regions;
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
        public LightBarIndicatorSummaryView(LightBarIndicatorDetailViewModel viewModel, IRegionManager regionMgr)
        {
            InitializeComponent();
            // The module's singleton, shared with the detail view.
            DataContext = viewModel;
            _regionMgr = regionMgr;
        }

        private readonly IRegionManager _regionMgr;

        /// <summary>
        /// Opens the detail card the way the other summary cards do: the shell region shows
        /// DetailView, then its detail region the light-bar page.
        /// </summary>
        private void OpenDetailView_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            NavigationParameters navigationParameters = new NavigationParameters();
            navigationParameters.Add("CardTitle", LightBarIndicatorConstants.CARD_TITLE_STRING);
            _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView", navigationParameters);
            _regionMgr.Regions["DetailContentRegion"].RequestNavigate(LightBarIndicatorConstants.DETAIL_CARD_NAME);
        }

        private void BrightSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            (DataContext as LightBarIndicatorDetailViewModel)?.SetAcLightbarBrightnessCommand.Execute();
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
