using System.Drawing;

namespace FeatureMgr.Properties
{
    /// <summary>
    /// This part's resources: the app icon, embedded as NUC_icon.ico.
    /// </summary>
    public class Resources
    {
        internal Resources()
        {
        }

        public static Icon NUC_icon
        {
            get
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("FeatureMgr.Properties.NUC_icon.ico"))
                {
                    return new Icon(stream);
                }
            }
        }
    }
}
