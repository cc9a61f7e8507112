namespace Infrastructure.Models.FeatureMgr
{
    public enum FeatureType
    {
        Error = -1,
        Updates = 0,
        ChassisLed = 1,
        KeyboardLedSingleColor = 2,
        KeyboardLedIndividualKeyControl = 3,
        LightbarSingleColor,
        LightbarMultiColor,
        CpuPowerMode,
        dGpuPowerMode,
        FanPowerMode,
        SystemMonitor,
        DisplaySettings,
        KeyWinLock,
        KeyFnLock,
        KeyNumPad,
        KeyOSD,
        NucWakeSleepSettings,
        UserPresence,
        BatteryChargeLimit,
        TrackpadEnable,
        IntelligentCollab,
        AudioTuning,
        BatteryChargeRate,
        WhisperMode,
        UserPresenceCst,
    }
}
