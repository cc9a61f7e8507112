using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace TALLALIO
{
    /// <summary>
    /// Why a property callback runs: a value change, a listener being added or removed, or the
    /// owner's constructor wiring its handlers.
    /// </summary>
    public enum CallReason
    {
        ValueChange,
        AddListener,
        RemoveListener,
        Direct,
        Indirect,
        FromConstructor,
    }

    public delegate void PropertyHandler(object Target, CallReason callReason);

    /// <summary>
    /// A value with a three-step change: SetNewValue stages it (coercing callbacks), BeforeApplyNewValue
    /// runs the changing callbacks while Value is still the old one, ApplyNewValue commits it and runs
    /// the changed callbacks.
    /// </summary>
    public interface INotifyingProperty
    {
        object Owner { get; }
        string Name { get; }
        object Value { get; set; }
        object NewValue { get; set; }
        object DefaultValue { get; }
        bool IsReferenceType { get; }
        void SetValue(object Value);
        int SetNewValue(object Value);
        void BeforeApplyNewValue();
        void ApplyNewValue();
        long AddCoercing(PropertyHandler Handler, bool InvokeCallback);
        long AddChanging(PropertyHandler Handler, bool InvokeCallback);
        long AddChanged(PropertyHandler Handler, bool InvokeCallback);
        void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback);
        void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback);
        void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback);
    }

    /// <summary>
    /// A scene model that hosts the engine: it is given the engine view model, the UI dispatcher and
    /// whether a view shows it.
    /// </summary>
    public interface IViewModel
    {
        ViewModel EFX { get; set; }
        IUIThreadDispatcher UIThreadDispatcher { get; set; }
        bool IsLoaded { get; set; }
    }

    public interface IWrappableViewModel : INotifyPropertyChanged
    {
        bool IsUWPHosted { get; set; }
        IViewModelWrapperProvider Provider { get; set; }
        IViewModelWrapper Wrapper { get; set; }
    }

    public interface IViewModelWrapper
    {
        IWrappableViewModel ViewModel { get; set; }
        IUIThreadDispatcher UIThreadDispatcher { get; set; }
        IDispatcherTimerProxy CreateDispatcherTimer();
    }

    public interface IViewModelWrapperProvider
    {
        IViewModelWrapper GetWrapper(IWrappableViewModel ViewModel);
    }

    public enum UIThreadDispatcherPriority
    {
        Low,
        Normal,
        High,
    }

    public delegate void UIThreadDispatcherHandler();

    public interface IUIThreadDispatcher
    {
        Task RunAsync(UIThreadDispatcherPriority priority, UIThreadDispatcherHandler handler);
    }

    public interface IDispatcherTimerProxy
    {
        TimeSpan Interval { get; set; }
        void Start();
        void Stop();
        event EventHandler<object> Tick;
    }

    public delegate void OnIdle();

    public interface IIdleProvider
    {
        event OnIdle Idle;
    }

    public delegate void OnKeyDown(int Key);

    public delegate void OnKeyUp(int Key);

    public interface IKeyInputProvider
    {
        event OnKeyDown KeyDown;
        event OnKeyUp KeyUp;
    }

    /// <summary>The key events of the scene model; nothing in the program raises them.</summary>
    public sealed class KeyInputProvider : IKeyInputProvider
    {
        public event OnKeyDown KeyDown;

        public event OnKeyUp KeyUp;
    }

    /// <summary>User parameters of an effects endpoint.</summary>
    public enum USER_PARAM_ID
    {
        UNKNOWN = 0,
        POWER_ON = 32768,
        ENABLE_EQ = 32769,
        BASS = 32770,
        DETAIL = 32771,
        VOICE = 32772,
        SURROUND = 32773,
        EQ_BAND_1 = 32774,
        HAS_AUTO_PRESET = 32800,
        ENABLE_AUTO_PRESET = 32801,
        ENDPOINT_HAS_AUTO_PRESET = 32802,
        HAS_EARCAL = 32803,
        ENDPOINT_HAS_EARCAL = 32804,
    }

    public enum DeviceStateId
    {
        Initialized,
        Started,
        Stopped,
        Removed,
        Error,
    }

    public delegate void DeviceStateChangedHandler(DeviceState State);

    /// <summary>Asks the owner of the analyser for captured samples; returns the byte count written to InData.</summary>
    public delegate int RTAReadBufferDelegate(CRTA RTA, byte[] InData, byte[] OutData);

    public interface IRPCHandleChangedHandler
    {
        void RaseRPCHandleChanged(IRPCHandleChangedHandler sender, CRPCHandleWrapper RPCHandle);
    }

    public enum HzScale
    {
        Decade,
        Octave,
        OctaveBand,
        _1_3,
        _1_6,
        _1_12,
        _1_24,
        _1_48,
        _1_49,
    }

    public enum RTAAverage
    {
        None,
        RMS,
        Peak,
    }

    public enum RTAChannelConfig
    {
        Mono,
        Stereo,
    }

    public enum RTASourceCategory
    {
        Local,
        Remote,
    }

    public enum SPLWeighting
    {
        Z,
        A,
        C,
    }

    public enum SPLMeasurementType
    {
        RMS,
        Peak,
        Max,
        Min,
    }

    /// <summary>A frequency band given by its lower edge, center and upper edge in Hz.</summary>
    public struct IsoBand
    {
        public double Lower;
        public double Center;
        public double Upper;

        public IsoBand(double Lower, double Center, double Upper)
        {
            this.Lower = Lower;
            this.Center = Center;
            this.Upper = Upper;
        }
    }

    public enum BuildPathCallbackOp
    {
        BEGIN_FIGURE,
        LINE_TO,
        CLOSE_FIGURE,
    }

    public delegate void BuildPathCallback(float x, float y, BuildPathCallbackOp op);
}
