/*
 * Exposes the detected SDK, the BIOS platform code, that SDK's supported features and tray
 * performance-profile handlers keyed by string.
 */
using FeatureMgr.Enums;
using FeatureMgr.Models;
using System;
using System.Collections.Generic;


namespace FeatureMgr.Interfaces
{
    public interface ISdkManager
    {
        SdkType Sdk { get; }
        IntelPlatformType MachineType { get; }
        List<Infrastructure.Models.FeatureMgr.Feature> SupportedFeatures { get; }
        Dictionary<string, EventHandler> TrayMenuPerformanceProfiles { get; }
    }
}
