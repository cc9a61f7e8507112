/*
 * Declares the enums and classes this side exchanges with the Norrevan service, each tagged with
 * the service's contract name and namespace so the serializer matches them to the service's
 * schema. A data-contract enum travels as its member name, not its number, so only members marked
 * EnumMember can be sent or read, and a name not listed here makes reading the message fail.
 * Feature with its two enums describes what the machine supports, SystemMonitorData carries
 * readings, and the charge and display types carry settings.
 */
namespace VelnoNo.NorrevanService {
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    // The data contracts of the service that Service.cs and Service.CallbackAndEnums.cs do not hold. Members are
    // the ones the callers use, under the service's namespace, so DataContractSerializer maps them
    // by name; elements this side does not declare round-trip through ExtensionData.

    [DataContract(Name="ProfileIndex", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum ProfileIndex : int {
        /// <summary>
        /// No member has the value 0, so a ProfileIndex left at its default holds a number with no
        /// EnumMember, and writing it fails.
        /// </summary>
        [EnumMember()] Performance = 1,
        [EnumMember()] Balanced = 2,
        [EnumMember()] BatterySaver = 3,
    }

    [DataContract(Name="FanType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum FanType : int {
    }

    /// <summary>
    /// No data members are declared, so a received FanCurveSetting keeps its whole content in
    /// ExtensionData and can only be passed back as it came.
    /// </summary>
    [DataContract(Name="FanCurveSetting", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class FanCurveSetting : IExtensibleDataObject {
        /// <summary>
        /// The serializer fills ExtensionData itself; it is not a DataMember, and setting it to
        /// null drops the kept elements.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Like FanCurveSetting, its content lives only in ExtensionData; a new instance built on this
    /// side is written as an empty element.
    /// </summary>
    [DataContract(Name="FanTable", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class FanTable : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Secondary charge rate: Rate applies while Enable is set, inside Interval.
    /// </summary>
    [DataContract(Name="ChargeSetting", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class ChargeSetting : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// With no Order set, the serializer writes and expects members in alphabetical order of
        /// name, so Enable, Interval, Rate is the wire order whatever the source order.
        /// </summary>
        [DataMember()] public bool Enable { get; set; }
        [DataMember()] public ChargeRateInterval Interval { get; set; }
        [DataMember()] public int Rate { get; set; }
    }

    [DataContract(Name="ChargeRateInterval", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class ChargeRateInterval : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// The serializer skips constructors and leaves absent members at their defaults, so a
        /// message without Days gives a null Days.
        /// </summary>
        [DataMember()] public ChargeRateDays Days { get; set; }
        /// <summary>
        /// Each time is written with its DateTimeKind, so a Local, Utc or Unspecified value reaches
        /// the service in a different form.
        /// </summary>
        [DataMember()] public System.DateTime EndTime { get; set; }
        [DataMember()] public bool Repeat { get; set; }
        [DataMember()] public System.DateTime StartTime { get; set; }
    }

    [DataContract(Name="ChargeRateDays", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class ChargeRateDays : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Listed alphabetically, which is also the order the serializer uses for them, not weekday
        /// order.
        /// </summary>
        [DataMember()] public bool Friday { get; set; }
        [DataMember()] public bool Monday { get; set; }
        [DataMember()] public bool Saturday { get; set; }
        [DataMember()] public bool Sunday { get; set; }
        [DataMember()] public bool Thursday { get; set; }
        [DataMember()] public bool Tuesday { get; set; }
        [DataMember()] public bool Wednesday { get; set; }
    }

    [DataContract(Name="BatteryMode", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum BatteryMode : int {
        /// <summary>
        /// Numbered from 0, so a BatteryMode left at its default is AcMode.
        /// </summary>
        [EnumMember()] AcMode = 0,
        [EnumMember()] Custom = 1,
        [EnumMember()] BestBattery = 2,
    }

    [DataContract(Name="BatteryState", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum BatteryState : int {
        /// <summary>
        /// A BatteryState left at its default is Charging.
        /// </summary>
        [EnumMember()] Charging = 0,
        [EnumMember()] HighHealthDetectionRecommendTurningOff = 1,
        [EnumMember()] HighHealthDetectionBatteryHit100 = 2,
    }

    [DataContract(Name="DisplayModeType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum DisplayModeType : int {
        /// <summary>
        /// Standard is 0, so it is the Type of a new DisplayMode or of one received without a Type
        /// element.
        /// </summary>
        [EnumMember()] Standard = 0,
        [EnumMember()] Gaming = 1,
        [EnumMember()] Video = 2,
        [EnumMember()] Reading = 3,
        [EnumMember()] Custom = 4,
    }

    [DataContract(Name="DisplayMode", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class DisplayMode : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// No range is checked on this side for any of these values; Contrast is the only float
        /// member, the rest are int.
        /// </summary>
        [DataMember()] public int Blue { get; set; }
        [DataMember()] public int BrightnessAC { get; set; }
        [DataMember()] public int BrightnessDC { get; set; }
        [DataMember()] public int ColorBrightness { get; set; }
        [DataMember()] public int ColorTemp { get; set; }
        [DataMember()] public float Contrast { get; set; }
        [DataMember()] public int Green { get; set; }
        [DataMember()] public int Index { get; set; }
        [DataMember()] public int Red { get; set; }
        [DataMember()] public DisplayModeType Type { get; set; }
    }

    /// <summary>
    /// One system-monitor message: DataType names the block, Data holds its readings by key.
    /// </summary>
    [DataContract(Name="SystemMonitorData", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class SystemMonitorData : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Keys and values are both strings, so a reader parses numbers itself and must allow for a
        /// key being absent; Data is null when the message has no Data element.
        /// </summary>
        [DataMember()] public Dictionary<string, string> Data { get; set; }
        [DataMember()] public SysMonType DataType { get; set; }
    }

    [DataContract(Name="LightBarEffect", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum LightBarEffect : int {
        /// <summary>
        /// Off is 0, so an unset effect reads as Off.
        /// </summary>
        [EnumMember()] Off = 0,
        [EnumMember()] Rainbow = 1,
    }

    [DataContract(Name="RGBKeyboardEffectSingleColor", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum RGBKeyboardEffectSingleColor : int {
        /// <summary>
        /// Monocolor is 0, so an unset effect reads as Monocolor.
        /// </summary>
        [EnumMember()] Monocolor = 0,
        [EnumMember()] RainbowCycle = 1,
    }

    /// <summary>
    /// A feature the service reports, with the interfaces that drive it.
    /// </summary>
    [DataContract(Name="Feature", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public class Feature : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// A message that omits a member leaves Index and PriorityLevel at 0 and
        /// SupportedInterfaces null, since no constructor runs on reading.
        /// </summary>
        [DataMember()] public int Index { get; set; }
        [DataMember()] public int PriorityLevel { get; set; }
        /// <summary>
        /// Either null or an empty array can arrive here, and both list no interface.
        /// </summary>
        [DataMember()] public FeatureInterfaceType[] SupportedInterfaces { get; set; }
        [DataMember()] public FeatureType Type { get; set; }
    }

    /// <summary>
    /// Same members and values as Infrastructure.Models.FeatureMgr.FeatureInterfaceType, which
    /// callers convert to by value.
    /// </summary>
    [DataContract(Name="FeatureInterfaceType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum FeatureInterfaceType : int {
        /// <summary>
        /// Error is -1 and 0 is Wmi, so a default value reads as Wmi rather than Error.
        /// </summary>
        [EnumMember()] Error = -1,
        [EnumMember()] Wmi = 0,
        [EnumMember()] Mmio = 1,
        [EnumMember()] Arduino = 2,
        [EnumMember()] Usb = 3,
        [EnumMember()] OdmSdk = 4,
        [EnumMember()] Selteza = 5,
        [EnumMember()] Alexa = 6,
        [EnumMember()] Intel = 7,
        [EnumMember()] HardwareAccess = 8,
        [EnumMember()] AlexaLightbarService = 9,
    }

    /// <summary>
    /// Same members and values as Infrastructure.Models.FeatureMgr.FeatureType, which callers
    /// convert to by value.
    /// </summary>
    [DataContract(Name="FeatureType", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    public enum FeatureType : int {
        /// <summary>
        /// Error is -1 and 0 is Updates, so an unset FeatureType reads as Updates, not Error.
        /// </summary>
        [EnumMember()] Error = -1,
        [EnumMember()] Updates = 0,
        [EnumMember()] ChassisLed = 1,
        [EnumMember()] KeyboardLedSingleColor = 2,
        [EnumMember()] KeyboardLedIndividualKeyControl = 3,
        [EnumMember()] LightbarSingleColor = 4,
        [EnumMember()] LightbarMultiColor = 5,
        [EnumMember()] CpuPowerMode = 6,
        [EnumMember()] dGpuPowerMode = 7,
        [EnumMember()] FanPowerMode = 8,
        /// <summary>
        /// LoadRegions tests the Infrastructure FeatureType.SystemMonitor; a value converted by
        /// number from here reaches it only while both enums give it 9.
        /// </summary>
        [EnumMember()] SystemMonitor = 9,
        [EnumMember()] DisplaySettings = 10,
        [EnumMember()] KeyWinLock = 11,
        [EnumMember()] KeyFnLock = 12,
        [EnumMember()] KeyNumPad = 13,
        [EnumMember()] KeyOSD = 14,
        [EnumMember()] NucWakeSleepSettings = 15,
        [EnumMember()] UserPresence = 16,
        [EnumMember()] BatteryChargeLimit = 17,
        [EnumMember()] TrackpadEnable = 18,
        [EnumMember()] IntelligentCollab = 19,
        [EnumMember()] AudioTuning = 20,
        [EnumMember()] BatteryChargeRate = 21,
        [EnumMember()] WhisperMode = 22,
        [EnumMember()] UserPresenceCst = 23,
        [EnumMember()] PowerMode = 24,
        [EnumMember()] ArcProfile = 25,
        [EnumMember()] FnLock = 26,
        [EnumMember()] KbdTimeout = 27,
        [EnumMember()] KbdBrightnessMgr = 28,
        [EnumMember()] KbdTimeoutEnable = 29,
        [EnumMember()] KbdTimeoutDisable = 30,
        [EnumMember()] KbdTimeoutInfo = 31,
        [EnumMember()] CpuFanControl = 32,
        [EnumMember()] GpuFanControl = 33,
        [EnumMember()] MemoryCardFanControl = 34,
        [EnumMember()] BatteryChargeEnhanced = 35,
        [EnumMember()] CustomProfile = 36,
        [EnumMember()] PresetOSAutomation = 37,
        [EnumMember()] LightingFx = 38,
        [EnumMember()] LightingFxZone = 39,
        [EnumMember()] Colors = 40,
        [EnumMember()] LightBarIndicator = 41,
        /// <summary>
        /// The serializer matches these names character for character, so renaming any member
        /// changes what is sent and read.
        /// </summary>
        [EnumMember()] MobileKeyboarLighting6Confy = 42,
        [EnumMember()] MobileKeyboarLighting6Hinge = 43,
        [EnumMember()] MobileKeyboarLighting6Yoga = 44,
        [EnumMember()] MobileKeyboarLighting6FreeHinge = 45,
        [EnumMember()] MobileKeyboarLighting6Mech = 46,
        [EnumMember()] MobileKeyboarLighting6HingeP = 47,
        [EnumMember()] MobileKeyboarLighting6SlimCls = 48,
        [EnumMember()] NumLockKey = 49,
        [EnumMember()] WindowsKey = 50,
        [EnumMember()] TouchpadKey = 51,
        [EnumMember()] OSD = 52,
        [EnumMember()] KeyPerfSwitch = 53,
        [EnumMember()] FnKey = 54,
        [EnumMember()] NumkeyMode = 55,
        [EnumMember()] StudyMode = 56,
        [EnumMember()] OSDOnOff = 57,
        [EnumMember()] HotKeyMode = 58,
        /// <summary>
        /// A value the service adds after CustomIcon must be declared here with an EnumMember, or
        /// any message carrying it fails to read.
        /// </summary>
        [EnumMember()] CustomIcon = 59,
    }
}
