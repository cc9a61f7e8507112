namespace NucSoftwareStudio.NorrevanService
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface INorrevanServiceCallback
    {
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/IdleTimerNotification")]
        void IdleTimerNotification(int AcSeconds, int DcSeconds);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/LightBarIdleTimerNotification")]
        void LightBarIdleTimerNotification(int AcSeconds, int DcSeconds);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKeyboardLedsNotification")]
        void EnableKeyboardLedsNotification(bool Enable);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ProjectAuroraStateNotification")]
        void ProjectAuroraStateNotification(bool Enable);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentKeyboardLedProfileNotification")]
        void CurrentKeyboardLedProfileNotification(VelnoNo.NorrevanService.KeyboardLedProfile CurrentProfile);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentKeyboardLedProfileSingleColorNotification")]
        void CurrentKeyboardLedProfileSingleColorNotification(VelnoNo.NorrevanService.KeyboardLedProfileSingleColor CurrentProfile);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/KeyboardBrightnessNotification")]
        void KeyboardBrightnessNotification(int Ac, int Dc);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentLightbarProfileNotification")]
        void CurrentLightbarProfileNotification(VelnoNo.NorrevanService.LightbarProfile CurrentProfile);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableLightbarIndicatorsNotification")]
        void EnableLightbarIndicatorsNotification(bool Enable);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentLightbarSettingNotification")]
        void CurrentLightbarSettingNotification(VelnoNo.NorrevanService.LightbarIndicatorSetting CurrentSetting);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/KeyStateNotification")]
        void KeyStateNotification(VelnoNo.NorrevanService.KeyState State);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentProfile")]
        void CurrentProfile(VelnoNo.NorrevanService.ProfileIndex Index);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ProfileSetting")]
        void ProfileSetting(VelnoNo.NorrevanService.PerformanceProfile Profile);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/BenchmarkMode")]
        void BenchmarkMode(bool On);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/PassiveCoolingMode")]
        void PassiveCoolingMode(bool Disabled);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateFanCurveSetting")]
        void UpdateFanCurveSetting(VelnoNo.NorrevanService.FanCurveSetting Setting);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/BatteryStateNotification")]
        void BatteryStateNotification(VelnoNo.NorrevanService.BatteryState CurrentState);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/OsdNotification")]
        void OsdNotification(VelnoNo.NorrevanService.OsdType Type, int Status);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/DisplayModeCallback")]
        void DisplayModeCallback(VelnoNo.NorrevanService.DisplayMode Mode, bool Current);

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SysMonitorNotification")]
        void SysMonitorNotification(VelnoNo.NorrevanService.SystemMonitorData Data);
    }
}
