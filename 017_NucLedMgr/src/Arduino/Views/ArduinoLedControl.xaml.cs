using System.Windows;
using System.Windows.Controls;

namespace NucLedMgr.Arduino.Views
{
  //===============================================
  /// <summary>        
  /// Interaction logic for ArduinoLedControl.xaml
  /// This controller pertains to single LED light
  /// on Arduino board
  /// </summary>
  public partial class ArduinoLedControl : UserControl
  {
    //-------------------------------------------
    /// <summary>        
    /// Initializes a new instance of the <see cref="ArduinoLedControl"/> class.
    /// </summary>
    public ArduinoLedControl()
    {
      // InitializeComponent loads the XAML and assigns named elements such as BrightnessSlider;
      // they stay null until this call returns, so any code touching the slider must come after
      // it.
      InitializeComponent();
    }
  }
}
