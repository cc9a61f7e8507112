namespace VelnoNo.NorrevanService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface INorrevanServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/IdleTimerNotification")]
        void IdleTimerNotification(int AcSeconds, int DcSeconds);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/LightBarIdleTimerNotification")]
        void LightBarIdleTimerNotification(int AcSeconds, int DcSeconds);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKeyboardLedsNotification")]
        void EnableKeyboardLedsNotification(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ProjectAuroraStateNotification")]
        void ProjectAuroraStateNotification(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentKeyboardLedProfileNotification")]
        void CurrentKeyboardLedProfileNotification(KeyboardLedProfile CurrentProfile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentKeyboardLedProfileSingleColorNotif" +
            "ication")]
        void CurrentKeyboardLedProfileSingleColorNotification(KeyboardLedProfileSingleColor CurrentProfile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/KeyboardBrightnessNotification")]
        void KeyboardBrightnessNotification(int Ac, int Dc);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentLightbarProfileNotification")]
        void CurrentLightbarProfileNotification(LightbarProfile CurrentProfile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableLightbarIndicatorsNotification")]
        void EnableLightbarIndicatorsNotification(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentLightbarSettingNotification")]
        void CurrentLightbarSettingNotification(LightbarIndicatorSetting CurrentSetting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/KeyStateNotification")]
        void KeyStateNotification(KeyState State);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/CurrentProfile")]
        void CurrentProfile(ProfileIndex Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ProfileSetting")]
        void ProfileSetting(PerformanceProfile Profile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/BenchmarkMode")]
        void BenchmarkMode(bool On);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/PassiveCoolingMode")]
        void PassiveCoolingMode(bool Disabled);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateFanCurveSetting")]
        void UpdateFanCurveSetting(FanCurveSetting Setting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/GamingPowerSaverModeNotification")]
        void GamingPowerSaverModeNotification(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/BatteryStateNotification")]
        void BatteryStateNotification(BatteryState CurrentState);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/OsdNotification")]
        void OsdNotification(OsdType Type, int Status);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/DisplayModeCallback")]
        void DisplayModeCallback(DisplayMode Mode, bool Current);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/DisplayModeBrightnessCallback")]
        void DisplayModeBrightnessCallback(int Brightness, bool acdc);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SysMonitorNotification")]
        void SysMonitorNotification(SystemMonitorData Data);
    }
    
    /// <summary>
    /// Light Indicator Mode on NBS.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Indicator", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum Indicator : int {
        
        /// <summary>
        /// Default Dummy Value.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// All indicators lit up with static color.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solid = 1,
        
        /// <summary>
        /// Rainbow effect : 7-color rainbow changing in unison.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rainbow = 2,
        
        /// <summary>
        /// Indicator follows audio intensity.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceAssistant = 3,
        
        /// <summary>
        /// Indicator follows CPU frequency value.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CpuFrequency = 4,
        
        /// <summary>
        /// Indicator follows battery charge state.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatteryChargeState = 5,
        
        /// <summary>
        /// Indicator follows audio intensity.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Audio = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum KeyType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WinKey = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FnKey = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumPad = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisableTouchPadToggle = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OsdType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum OsdType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerformanceMode = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AirplaneMode = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TouchpadOn = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FnLock = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumPad = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CapsLock = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsKeyLock = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PowerAdapter = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrophoneMute = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGBKeyboardBrightness = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisableTouchpadToggle = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SingleColorRGBKeyboardBrightness = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
    }
    
    /// <summary>
    /// Power Plan Mode enum. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PowerPlanMode", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum PowerPlanMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disable = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Performance = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Balance = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatterySaver = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Benchmark = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RGBKeyboardCapabilities", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum RGBKeyboardCapabilities : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KEY85 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KEY86 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KEY87 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KEY88 = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RGBKeyboardDirection", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum RGBKeyboardDirection : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Up = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Down = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auto = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PressAnyKey = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RGBKeyboardEffect", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum RGBKeyboardEffect : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monocolor = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Breathing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wave = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reactive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rainbow = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ripple = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Raindrop = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Marquee = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aurora = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Spark = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Music = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMode = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GamingMode = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SysMonType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum SysMonType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cpu = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Memory = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dGpu = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dGpu_basic = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iGpu = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Network = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Battery = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HwFuelGauge = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Storage = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fan = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemInfo = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChargingData = 11,
    }
}
