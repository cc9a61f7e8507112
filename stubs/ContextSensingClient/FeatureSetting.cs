// Stand-in for the presence-sensing client library's feature settings (ContextSensingClient):
// the option set of each feature as GetOptions answers it. Each class takes the options 024 sends
// under their FeatureProperty names (SetOption) and its feature's on/off state (Enable/Disable).
using System;
using System.Collections.Generic;

namespace ContextSensingClient
{
    public abstract class FeatureSetting
    {
        internal abstract void SetOption(FeatureProperty property, object value);

        internal abstract void SetEnabled(bool enabled);

        internal virtual FeatureSetting Copy() => (FeatureSetting)MemberwiseClone();

        /// <summary>The settings class of a feature.</summary>
        internal static FeatureSetting Create(FeatureType type)
        {
            switch (type)
            {
                case FeatureType.App: return new AppFeatures();
                case FeatureType.Lock: return new LockFeatures();
                case FeatureType.NLoP: return new NoLockOnPresenceFeatures();
                case FeatureType.WoA: return new WakeFeatures();
                default: throw new ArgumentOutOfRangeException(nameof(type));
            }
        }
    }

    public class LockFeatures : FeatureSetting
    {
        public bool WALEnabled { get; set; }
        public bool ExternalMonitor { get; set; }
        public bool EnableLockWithExternalMonitor { get; set; }
        public int PreDimInterval { get; set; }
        public int WaitInterval { get; set; }
        public bool DimScreen { get; set; }
        public bool PowerRequest { get; set; }
        public bool UseLyncSDK { get; set; }
        public int LockAfterDimInterval { get; set; }
        public bool DisplayOffAfterLock { get; set; }
        public int DimmingInterval { get; set; }
        public int NotPresentDimTarget { get; set; }

        internal override void SetEnabled(bool enabled) => WALEnabled = enabled;

        internal override void SetOption(FeatureProperty property, object value)
        {
            switch (property)
            {
                case FeatureProperty.AllowTrustedPeripheral: ExternalMonitor = (bool)value; break;
                case FeatureProperty.EnableTrustedPeripheral: EnableLockWithExternalMonitor = (bool)value; break;
                case FeatureProperty.PreDimDuration: PreDimInterval = (int)value; break;
                case FeatureProperty.Wait: WaitInterval = (int)value; break;
                case FeatureProperty.DimScreen: DimScreen = (bool)value; break;
                case FeatureProperty.IgnorePowerRequests: PowerRequest = (bool)value; break;
                case FeatureProperty.UseMSTeams: UseLyncSDK = (bool)value; break;
                case FeatureProperty.StartLockDuration: LockAfterDimInterval = (int)value; break;
                case FeatureProperty.DisplayOffAfterLock: DisplayOffAfterLock = (bool)value; break;
                case FeatureProperty.DimDuration: DimmingInterval = (int)value; break;
                case FeatureProperty.NotPresentDimBacklightLevel: NotPresentDimTarget = (int)value; break;
                default: throw new ArgumentOutOfRangeException(nameof(property));
            }
        }
    }

    public class WakeFeatures : FeatureSetting
    {
        public bool WOAEnabled { get; set; }
        public bool ExternalMonitor { get; set; }
        public bool EnableWakeWithExternalMonitor { get; set; }
        public bool WakeOnLowBattery { get; set; }
        public int LowBatteryRemainingPercentageLimit { get; set; }

        internal override void SetEnabled(bool enabled) => WOAEnabled = enabled;

        internal override void SetOption(FeatureProperty property, object value)
        {
            switch (property)
            {
                case FeatureProperty.ExternalMonitor: ExternalMonitor = (bool)value; break;
                case FeatureProperty.EnableWakeWithExternalMonitor: EnableWakeWithExternalMonitor = (bool)value; break;
                case FeatureProperty.WakeOnLowBattery: WakeOnLowBattery = (bool)value; break;
                case FeatureProperty.LowBatteryRemainingPercentageLimit: LowBatteryRemainingPercentageLimit = (int)value; break;
                default: throw new ArgumentOutOfRangeException(nameof(property));
            }
        }
    }

    public class NoLockOnPresenceFeatures : FeatureSetting
    {
        public bool NLoPEnabled { get; set; }
        public bool ExternalMonitor { get; set; }
        public bool EnableNLoPWithExternalMonitor { get; set; }
        public bool EnableOnBattery { get; set; }
        public int LowBatteryRemainingPercentageLimit { get; set; }
        public int WaitInterval { get; set; }
        public int FailSafeTimeout { get; set; }

        internal override void SetEnabled(bool enabled) => NLoPEnabled = enabled;

        internal override void SetOption(FeatureProperty property, object value)
        {
            switch (property)
            {
                case FeatureProperty.ExternalMonitor: ExternalMonitor = (bool)value; break;
                case FeatureProperty.EnableNLoPWithExternalMonitor: EnableNLoPWithExternalMonitor = (bool)value; break;
                case FeatureProperty.EnableOnBattery: EnableOnBattery = (bool)value; break;
                case FeatureProperty.LowBatteryRemainingPercentageLimit: LowBatteryRemainingPercentageLimit = (int)value; break;
                case FeatureProperty.WaitInterval: WaitInterval = (int)value; break;
                case FeatureProperty.FailSafeTimeout: FailSafeTimeout = (int)value; break;
                default: throw new ArgumentOutOfRangeException(nameof(property));
            }
        }
    }

    /// <summary>The client registration: the app name (sent as Status) and the events it subscribes to.</summary>
    public class AppFeatures : FeatureSetting
    {
        public string AppName { get; set; }
        public List<string> EnabledEvents { get; set; } = new List<string>();

        internal override void SetEnabled(bool enabled) => throw new ArgumentOutOfRangeException(nameof(enabled));

        internal override void SetOption(FeatureProperty property, object value)
        {
            switch (property)
            {
                case FeatureProperty.Status: AppName = (string)value; break;
                case FeatureProperty.Subscription: EnabledEvents = new List<string>((IEnumerable<string>)value); break;
                default: throw new ArgumentOutOfRangeException(nameof(property));
            }
        }

        internal override FeatureSetting Copy()
        {
            var copy = (AppFeatures)base.Copy();
            copy.EnabledEvents = new List<string>(EnabledEvents);
            return copy;
        }
    }
}
