// Stand-in for the enums of the presence-sensing client library (ContextSensingClient): the
// features, their options, the events and responses the service reports, and how settings are
// reached. Only the members 024 names (and the responses this stand-in reports) are here.
namespace ContextSensingClient
{
    public enum FeatureType
    {
        App,
        Lock,
        NLoP,
        WoA
    }

    public enum FeatureProperty
    {
        AllowTrustedPeripheral,
        EnableTrustedPeripheral,
        PreDimDuration,
        Wait,
        DimScreen,
        IgnorePowerRequests,
        UseMSTeams,
        StartLockDuration,
        DisplayOffAfterLock,
        DimDuration,
        NotPresentDimBacklightLevel,
        ExternalMonitor,
        EnableWakeWithExternalMonitor,
        WakeOnLowBattery,
        LowBatteryRemainingPercentageLimit,
        EnableNLoPWithExternalMonitor,
        EnableOnBattery,
        WaitInterval,
        FailSafeTimeout,
        Status,
        Subscription
    }

    public enum EventType
    {
        Proximity
    }

    public enum ResponseType
    {
        Enable,
        Disable,
        SetOption,
        GetOptions
    }

    public enum ErrorType
    {
        ModuleNotFound
    }

    public enum SettingsAccessType
    {
        App
    }
}
