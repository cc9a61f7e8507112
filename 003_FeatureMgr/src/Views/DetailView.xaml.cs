namespace FeatureMgr.Views
{
    /// <summary>
    /// Detail page shell: a back button, the card title and the DetailContentRegion.
    /// </summary>
    public partial class DetailView
    {
        public DetailView()
        {
            InitializeComponent();
        }
    }
}
