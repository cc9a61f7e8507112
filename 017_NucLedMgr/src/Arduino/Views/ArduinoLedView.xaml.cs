using System.Windows.Controls;

namespace NucLedMgr.Arduino.Views
{
  /// <summary>
  /// Interaction logic for ArduinoLedView.xaml
  /// </summary>
  public partial class ArduinoLedView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ArduinoLedView"/> class.
    /// </summary>
    public ArduinoLedView()
    {
      // Loads the XAML; EnabledToggle, NavBar and ProfEditor are null before this call.
      InitializeComponent();
    }
  }
}
