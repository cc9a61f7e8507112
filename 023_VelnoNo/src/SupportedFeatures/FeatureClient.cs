/*
 * Returns a fixed catalogue of eleven features, each listing OdmSdk as its only supported
 * interface and carrying its own priority level and index.
 */
using System.Collections.Generic;
using Infrastructure.Models.FeatureMgr;

namespace VelnoNo.SupportedFeatures
{
    public class FeatureClient
    {
        /// <summary>
        /// Builds a new outer list and new inner lists on every call, so callers may change them
        /// without affecting later calls. Index values repeat across entries (for example
        /// CpuPowerMode and FanPowerMode are both priority 1, index 1), so Index does not single
        /// out one entry in this list.
        /// </summary>
        public List<Feature> GetSupportedFeatures()
        {
            return new List<Feature>
            {
                new Feature(FeatureType.KeyboardLedIndividualKeyControl,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    2,
                    1),
                new Feature(FeatureType.LightbarSingleColor,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    2,
                    2),
                new Feature(FeatureType.CpuPowerMode,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    1,
                    1),
                new Feature(FeatureType.FanPowerMode,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    1,
                    1),
                new Feature(FeatureType.SystemMonitor,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    0,
                    0),
                new Feature(FeatureType.DisplaySettings,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    2,
                    0),
                new Feature(FeatureType.KeyWinLock,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    1,
                    0),
                new Feature(FeatureType.KeyFnLock,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    1,
                    0),
                new Feature(FeatureType.KeyNumPad,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    1,
                    0),
                new Feature(FeatureType.KeyOSD,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    0,
                    0),
                new Feature(FeatureType.BatteryChargeLimit,
                    new List<FeatureInterfaceType> { FeatureInterfaceType.OdmSdk },
                    0,
                    0)
            };
        }
    }
}
