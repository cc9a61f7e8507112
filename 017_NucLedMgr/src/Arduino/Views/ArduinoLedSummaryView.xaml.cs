using Infrastructure.Converters;
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Interfaces;
using Prism.Regions;
using System.Windows;
using System.Windows.Controls;

namespace NucLedMgr.Arduino.Views
{
  /// <summary>
  /// Interaction logic for ArduinoLedSummaryView.xaml
  /// </summary>
  public partial class ArduinoLedSummaryView : UserControl
  {
    private readonly IRegionManager _regionMgr;

    /// <summary>
    /// Initializes a new instance of the <see cref="ArduinoLedSummaryView"/> class.
    /// </summary>
    public ArduinoLedSummaryView(IArduinoPatternManager patternMgr, IRegionManager regionMgr)
    {
      // Must run before any use of ErrorMessage2, which is only assigned once the XAML has been
      // loaded here.
      InitializeComponent();
      _regionMgr = regionMgr;
      DataContext = patternMgr;
      // The board did not answer: the card shows only the message.
      if (patternMgr.NucType == NucType.Error)
      {
        ErrorMessage2.Text = "The LED board is not available";
        Card.Visibility = Visibility.Collapsed;
      }
    }

    private void OpenDetail_Click(object sender, RoutedEventArgs e)
    {
      NavigationParameters navParams = new NavigationParameters
      {
        { "CardTitle", ResourceDictionaryConverter.GetString("ChassisLedCardTitleString") }
      };
      _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView", navParams);
      _regionMgr.Regions["DetailContentRegion"].RequestNavigate("ArduinoLedView");
    }
  }
}
