using System.Collections.Generic;
using Infrastructure.Models.FeatureMgr;
using Prism.Ioc;
using UserPresenceMgr.Views;

namespace UserPresenceMgr
{
    public partial class UserPresenceMgrModule
    {
        /// <summary>
        /// Registers the compact card when the feature list holds the user-presence feature and
        /// places it in the home page region of the feature's priority and index.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                if (feature.Type != FeatureType.UserPresence)
                    continue;

                _containerRegistry.RegisterForNavigation<UserPresenceSimpleSummaryView>(USER_PRESENCE_SIMPLE_SUMMARY_VIEW);
                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(UserPresenceSimpleSummaryView));
                return;
            }
        }
    }
}
