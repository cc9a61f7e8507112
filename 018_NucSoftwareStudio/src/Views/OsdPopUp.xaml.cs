/*
 * Code-behind for a WPF popup window whose constructor builds the content declared in its XAML.
 */
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace NucSoftwareStudio.Views
{
    /// <summary>
    /// Interaction logic for OsdPopUp.xaml
    /// </summary>
    public partial class OsdPopUp : Window
    {
        public OsdPopUp()
        {
            // Loads the XAML markup; named elements stay null until this call completes.
            InitializeComponent();
        }
    }
}
