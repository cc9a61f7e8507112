/*
 * Contract for loading features and returning the resulting feature list.
 */
using System.Collections.Generic;

namespace FeatureMgr.Interfaces
{
    public interface IFeatureManager
    {
        void LoadFeatures();

        List<Infrastructure.Models.FeatureMgr.Feature> GetFeatureList();
    }
}
