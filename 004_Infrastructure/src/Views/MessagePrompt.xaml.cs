using System.Windows.Controls;

namespace Infrastructure.Views
{
    /// <summary>
    /// A prompt placed in a page (011 KeyboardView); nothing sets any content on it, so it is an empty area.
    /// </summary>
    public partial class MessagePrompt : UserControl
    {
        public MessagePrompt()
        {
            InitializeComponent();
        }
    }
}
