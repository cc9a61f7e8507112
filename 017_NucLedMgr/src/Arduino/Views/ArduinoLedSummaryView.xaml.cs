using System.Windows.Controls;

namespace NucLedMgr.Arduino.Views
{
  /// <summary>
  /// Interaction logic for ArduinoLedSummaryView.xaml
  /// </summary>
  public partial class ArduinoLedSummaryView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ArduinoLedSummaryView"/> class.
    /// </summary>
    public ArduinoLedSummaryView()
    {
      // Must run before any use of ErrorMessage2, which is only assigned once the XAML has been
      // loaded here.
      InitializeComponent();
    }
  }
}
