/*
 * Contract for a client that returns the list of supported features.
 */
using Infrastructure.Models.FeatureMgr;
using System.Collections.Generic;

namespace FeatureMgr.Interfaces
{
    public interface IWmiClient
    {
        List<Feature> GetSupportedFeatures();
    }
}
