using System.Windows.Controls;

namespace AlexaLightBarMgr.Views
{
    /// <summary>
    /// The Alexa light-bar card; its view model (AlexaLightbarViewModel) is set by the view model
    /// locator.
    /// </summary>
    public partial class AlexaLightbarView : UserControl
    {
        public AlexaLightbarView()
        {
            InitializeComponent();
        }
    }
}
