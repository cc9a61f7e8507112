namespace FeatureMgr.Views
{
    /// <summary>
    /// Home page: one region per tile, named as listed in ContentRegionsEvent.
    /// </summary>
    public partial class ProfilesView
    {
        public ProfilesView()
        {
            InitializeComponent();
        }
    }
}
