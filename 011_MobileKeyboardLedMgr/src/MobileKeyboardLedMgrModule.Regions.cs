using System.Collections.Generic;
using Infrastructure.Models.FeatureMgr;
using Prism.Ioc;
using MobileKeyboardLedMgr.Views;

namespace MobileKeyboardLedMgr
{
    public partial class MobileKeyboardLedMgrModule
    {
        /// <summary>
        /// Registers the views when the feature list holds the per-key keyboard lighting feature:
        /// the summary card goes to the home page region of the feature's priority and index, the
        /// editor is reached by navigation.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                if (feature.Type != FeatureType.KeyboardLedIndividualKeyControl)
                    continue;

                _containerRegistry.RegisterForNavigation<KeyboardView>(nameof(KeyboardView));
                _containerRegistry.RegisterForNavigation<KeyboardSummaryView>(nameof(KeyboardSummaryView));
                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(KeyboardSummaryView));
                return;
            }
        }
    }
}
