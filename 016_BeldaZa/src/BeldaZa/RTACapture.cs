/*
 * Runs one audio capture session as a chain of bindable properties, where each stage wires up the
 * next. Setting Model attaches the CaptureDeviceId handlers. Setting a device id stops any earlier
 * session and creates a new TALLALIO.RTACapture. The rtaCapture and HResult handlers then
 * initialize it and subscribe to its state reports. An Initialized report stores the sample rate
 * and sets IsInitialized, whose handler starts capture, while a Removed report stops the session
 * and clears rtaCapture. Every Set handler attaches the next stage's handlers and every Reset
 * handler detaches them. Part1StaticInitialize wires the seven properties once per type, and
 * Part1Initialize binds them to each instance.
 */
using TALLALIO;
using Brinenia.Framework;
using System;
using System.Diagnostics;

namespace BeldaZa
{
    internal sealed partial class RTACapture : PropertyOwnerBase
    {
        /// <summary>
        /// Backing core for Model. It holds the value and the callbacks added through the Model
        /// events. Part1StaticInitialize reaches it by reference through ModelProperty.GetCore, so
        /// it must stay a field and cannot become an auto-property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<MainModel> ModelPropertyCore;
        /// <summary>
        /// Backing core for the live capture session object. It holds null until the
        /// CaptureDeviceIdSet handler constructs a session, and is cleared again on device removal
        /// or when the device id is reset.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<TALLALIO.RTACapture> rtaCapturePropertyCore;
        /// <summary>
        /// Backing core for the status code of the last session construction or InitializeAsync
        /// call. Its default of -1 comes from HResultProperty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<int> HResultPropertyCore;
        /// <summary>
        /// Backing core for the rate reported with the device's Initialized state. It stays 0, the
        /// default in SampleRateProperty, until such a report arrives.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<int> SampleRatePropertyCore;
        /// <summary>
        /// Backing core for the flag the Initialized state report sets and ReleaseSession clears.
        /// Its Set and Reset handlers are what start and stop capture.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<bool> IsInitializedPropertyCore;
        /// <summary>
        /// Backing core for the device id. It is passed to InitializeAsync, and setting it is what
        /// creates a new session.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> CaptureDeviceIdPropertyCore;
        /// <summary>
        /// Backing core for the flag written right after every StartCapture or StopCapture call in
        /// this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<bool> IsCapturingPropertyCore;
        /// <summary>
        /// Typed reference to this instance's handler pool, kept alongside the copy handed to the
        /// base class in InitializeHandlerPool.
        /// </summary>
        private _IPropertyHandlerPool_ PropertyHandlerPool;

        /// <summary>
        /// Returns a fresh instance. Its constructor attaches the Model handlers, so the new object
        /// is ready to start the chain as soon as Model is set.
        /// </summary>
        public override IPropertyOwner CreateInstance()
        {
            return new RTACapture();
        }

        #region Model

        /// <summary>
        /// Reads come straight from the core. Writes go through SetValue with this owner rather
        /// than a plain field store, and the handlers in this class depend on that path.
        /// </summary>
        public MainModel Model
        {
            [DebuggerHidden]
            get { return ModelPropertyCore.Value; }
            [DebuggerHidden]
            set { ModelPropertyCore.SetValue<RTACapture>(this, value); }
        }

        /// <summary>
        /// Every accessor in the Model, rtaCapture, HResult, SampleRate, IsInitialized,
        /// CaptureDeviceId and IsCapturing regions follows one pattern. Coercing, Changed and
        /// ListenerCountChanged pass true when added and false when removed, while Changing passes
        /// false when added and true when removed. Keep each add and remove pair matched when
        /// editing.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelCoercing
        {
            [DebuggerHidden]
            add { ModelPropertyCore.Inner.AddCoercing<RTACapture>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.Inner.RemoveCoercing<RTACapture>(this, ModelProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelChanging
        {
            [DebuggerHidden]
            add { ModelPropertyCore.Inner.AddChanging<RTACapture>(this, ModelProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.Inner.RemoveChanging<RTACapture>(this, ModelProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelChanged
        {
            [DebuggerHidden]
            add { ModelPropertyCore.Inner.AddChanged<RTACapture>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.Inner.RemoveChanged<RTACapture>(this, ModelProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set callbacks are stored on the core itself rather than on Inner, and take no
        /// property descriptor. The constructor subscribes here to start the handler chain.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelReset
        {
            [DebuggerHidden]
            add { ModelPropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelSet
        {
            [DebuggerHidden]
            add { ModelPropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> ModelListenerCountChanged
        {
            [DebuggerHidden]
            add { ModelPropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { ModelPropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, ModelProperty, value, null, false); }
        }

        /// <summary>
        /// Hands out the backing field by reference, so a caller works on this instance's core
        /// itself. It is hidden from the debugger just like the field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<MainModel> _Model
        {
            get { return ref ModelPropertyCore; }
        }

        #endregion

        #region rtaCapture

        /// <summary>
        /// The member name matches the TALLALIO type name, so the type is always written fully
        /// qualified in this file to avoid resolving to this class.
        /// </summary>
        public TALLALIO.RTACapture rtaCapture
        {
            [DebuggerHidden]
            get { return rtaCapturePropertyCore.Value; }
            [DebuggerHidden]
            set { rtaCapturePropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureCoercing
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.Inner.AddCoercing<RTACapture>(this, rtaCaptureProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.Inner.RemoveCoercing<RTACapture>(this, rtaCaptureProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureChanging
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.Inner.AddChanging<RTACapture>(this, rtaCaptureProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.Inner.RemoveChanging<RTACapture>(this, rtaCaptureProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureChanged
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.Inner.AddChanged<RTACapture>(this, rtaCaptureProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.Inner.RemoveChanged<RTACapture>(this, rtaCaptureProperty, value, null, false); }
        }

        /// <summary>
        /// The CaptureDeviceIdSet handler subscribes here only after it has stored a new session.
        /// The CaptureDeviceIdReset handler unsubscribes here before it writes null.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureReset
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureSet
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> rtaCaptureListenerCountChanged
        {
            [DebuggerHidden]
            add { rtaCapturePropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, rtaCaptureProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { rtaCapturePropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, rtaCaptureProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<TALLALIO.RTACapture> _rtaCapture
        {
            get { return ref rtaCapturePropertyCore; }
        }

        #endregion

        #region HResult

        /// <summary>
        /// The CaptureDeviceIdSet handler writes this from a caught exception, and the
        /// rtaCaptureSet handler writes it from InitializeAsync. No check on the code's value is
        /// made before the next stage is wired.
        /// </summary>
        public int HResult
        {
            [DebuggerHidden]
            get { return HResultPropertyCore.Value; }
            [DebuggerHidden]
            set { HResultPropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultCoercing
        {
            [DebuggerHidden]
            add { HResultPropertyCore.Inner.AddCoercing<RTACapture>(this, HResultProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.Inner.RemoveCoercing<RTACapture>(this, HResultProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultChanging
        {
            [DebuggerHidden]
            add { HResultPropertyCore.Inner.AddChanging<RTACapture>(this, HResultProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.Inner.RemoveChanging<RTACapture>(this, HResultProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultChanged
        {
            [DebuggerHidden]
            add { HResultPropertyCore.Inner.AddChanged<RTACapture>(this, HResultProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.Inner.RemoveChanged<RTACapture>(this, HResultProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultReset
        {
            [DebuggerHidden]
            add { HResultPropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        /// <summary>
        /// The rtaCaptureSet handler subscribes here only after storing the InitializeAsync result.
        /// The HResultSet handler attaches to the session's state reports and to the SampleRate
        /// stage.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultSet
        {
            [DebuggerHidden]
            add { HResultPropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> HResultListenerCountChanged
        {
            [DebuggerHidden]
            add { HResultPropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, HResultProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HResultPropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, HResultProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _HResult
        {
            get { return ref HResultPropertyCore; }
        }

        #endregion

        #region SampleRate

        /// <summary>
        /// Written only from the Initialized branch of the state report handler, and always before
        /// IsInitialized is set there.
        /// </summary>
        public int SampleRate
        {
            [DebuggerHidden]
            get { return SampleRatePropertyCore.Value; }
            [DebuggerHidden]
            set { SampleRatePropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateCoercing
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.Inner.AddCoercing<RTACapture>(this, SampleRateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.Inner.RemoveCoercing<RTACapture>(this, SampleRateProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateChanging
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.Inner.AddChanging<RTACapture>(this, SampleRateProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.Inner.RemoveChanging<RTACapture>(this, SampleRateProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateChanged
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.Inner.AddChanged<RTACapture>(this, SampleRateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.Inner.RemoveChanged<RTACapture>(this, SampleRateProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateReset
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateSet
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> SampleRateListenerCountChanged
        {
            [DebuggerHidden]
            add { SampleRatePropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, SampleRateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { SampleRatePropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, SampleRateProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _SampleRate
        {
            get { return ref SampleRatePropertyCore; }
        }

        #endregion

        #region IsInitialized

        /// <summary>
        /// Set to true by an Initialized state report and to false by ReleaseSession. Capture is
        /// started or stopped by the IsInitialized handlers, not by this setter.
        /// </summary>
        public bool IsInitialized
        {
            [DebuggerHidden]
            get { return IsInitializedPropertyCore.Value; }
            [DebuggerHidden]
            set { IsInitializedPropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedCoercing
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.Inner.AddCoercing<RTACapture>(this, IsInitializedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.Inner.RemoveCoercing<RTACapture>(this, IsInitializedProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedChanging
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.Inner.AddChanging<RTACapture>(this, IsInitializedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.Inner.RemoveChanging<RTACapture>(this, IsInitializedProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedChanged
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.Inner.AddChanged<RTACapture>(this, IsInitializedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.Inner.RemoveChanged<RTACapture>(this, IsInitializedProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedReset
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        /// <summary>
        /// Subscribed only by the SampleRateSet handler, so capture can start only after a sample
        /// rate has been stored.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedSet
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsInitializedListenerCountChanged
        {
            [DebuggerHidden]
            add { IsInitializedPropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, IsInitializedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsInitializedPropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, IsInitializedProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsInitialized
        {
            get { return ref IsInitializedPropertyCore; }
        }

        #endregion

        #region CaptureDeviceId

        /// <summary>
        /// Setting this value replaces the whole session through the CaptureDeviceIdSet handler.
        /// Its handlers exist only after Model has been set.
        /// </summary>
        public string CaptureDeviceId
        {
            [DebuggerHidden]
            get { return CaptureDeviceIdPropertyCore.Value; }
            [DebuggerHidden]
            set { CaptureDeviceIdPropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdCoercing
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.Inner.AddCoercing<RTACapture>(this, CaptureDeviceIdProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.Inner.RemoveCoercing<RTACapture>(this, CaptureDeviceIdProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdChanging
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.Inner.AddChanging<RTACapture>(this, CaptureDeviceIdProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.Inner.RemoveChanging<RTACapture>(this, CaptureDeviceIdProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdChanged
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.Inner.AddChanged<RTACapture>(this, CaptureDeviceIdProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.Inner.RemoveChanged<RTACapture>(this, CaptureDeviceIdProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdReset
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdSet
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> CaptureDeviceIdListenerCountChanged
        {
            [DebuggerHidden]
            add { CaptureDeviceIdPropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, CaptureDeviceIdProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CaptureDeviceIdPropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, CaptureDeviceIdProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _CaptureDeviceId
        {
            get { return ref CaptureDeviceIdPropertyCore; }
        }

        #endregion

        #region IsCapturing

        /// <summary>
        /// Describes what this class last asked of the session. Nothing here reads the value back
        /// from the device.
        /// </summary>
        public bool IsCapturing
        {
            [DebuggerHidden]
            get { return IsCapturingPropertyCore.Value; }
            [DebuggerHidden]
            set { IsCapturingPropertyCore.SetValue<RTACapture>(this, value); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingCoercing
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.Inner.AddCoercing<RTACapture>(this, IsCapturingProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.Inner.RemoveCoercing<RTACapture>(this, IsCapturingProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingChanging
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.Inner.AddChanging<RTACapture>(this, IsCapturingProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.Inner.RemoveChanging<RTACapture>(this, IsCapturingProperty, value, null, true); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingChanged
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.Inner.AddChanged<RTACapture>(this, IsCapturingProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.Inner.RemoveChanged<RTACapture>(this, IsCapturingProperty, value, null, false); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingReset
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.AddReset<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.RemoveReset<RTACapture>(this, value, null); }
        }

        /// <summary>
        /// Nothing in this class subscribes to the IsCapturing events. They are available to
        /// outside listeners.
        /// </summary>
        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingSet
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.AddSet<RTACapture>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.RemoveSet<RTACapture>(this, value, null); }
        }

        public event BindableHandler<RTACapture, IBindableProperty, PropertyHandlerCallReason> IsCapturingListenerCountChanged
        {
            [DebuggerHidden]
            add { IsCapturingPropertyCore.Inner.AddListenerCountChanged<RTACapture>(this, IsCapturingProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsCapturingPropertyCore.Inner.RemoveListenerCountChanged<RTACapture>(this, IsCapturingProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsCapturing
        {
            get { return ref IsCapturingPropertyCore; }
        }

        #endregion

        /// <summary>
        /// Runs once per type to wire each static descriptor to its backing field and choose how
        /// values are compared. The base part runs first, so the base class's properties come
        /// before these seven in TypeInfo.Properties.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            // The lambdas ignore the descriptor argument and cast the owner to RTACapture. Passing
            // an owner of any other type throws InvalidCastException.
            ModelProperty.GetCore = (m, p) => ref ((RTACapture)m).ModelPropertyCore;
            ModelProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).ModelPropertyCore.Inner;
            // Model and rtaCapture compare by reference, so two distinct objects always count as
            // different even if they are equal in content.
            ModelProperty.Equals = (a, b) => ReferenceEquals(a, b);
            ModelProperty.Equals2 = (a, b) => ReferenceEquals(a, b);
            rtaCaptureProperty.GetCore = (m, p) => ref ((RTACapture)m).rtaCapturePropertyCore;
            rtaCaptureProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).rtaCapturePropertyCore.Inner;
            rtaCaptureProperty.Equals = (a, b) => ReferenceEquals(a, b);
            rtaCaptureProperty.Equals2 = (a, b) => ReferenceEquals(a, b);
            HResultProperty.GetCore = (m, p) => ref ((RTACapture)m).HResultPropertyCore;
            HResultProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).HResultPropertyCore.Inner;
            // Numbers and bools use ==. For CaptureDeviceId, == on strings compares characters, so
            // assigning an equal id in a new string instance counts as the same value.
            HResultProperty.Equals = (a, b) => a == b;
            HResultProperty.Equals2 = (a, b) => a == b;
            SampleRateProperty.GetCore = (m, p) => ref ((RTACapture)m).SampleRatePropertyCore;
            SampleRateProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).SampleRatePropertyCore.Inner;
            SampleRateProperty.Equals = (a, b) => a == b;
            SampleRateProperty.Equals2 = (a, b) => a == b;
            IsInitializedProperty.GetCore = (m, p) => ref ((RTACapture)m).IsInitializedPropertyCore;
            IsInitializedProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).IsInitializedPropertyCore.Inner;
            IsInitializedProperty.Equals = (a, b) => a == b;
            IsInitializedProperty.Equals2 = (a, b) => a == b;
            CaptureDeviceIdProperty.GetCore = (m, p) => ref ((RTACapture)m).CaptureDeviceIdPropertyCore;
            CaptureDeviceIdProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).CaptureDeviceIdPropertyCore.Inner;
            CaptureDeviceIdProperty.Equals = (a, b) => a == b;
            CaptureDeviceIdProperty.Equals2 = (a, b) => a == b;
            IsCapturingProperty.GetCore = (m, p) => ref ((RTACapture)m).IsCapturingPropertyCore;
            IsCapturingProperty.GetInnerCore = (m, p) => ref ((RTACapture)m).IsCapturingPropertyCore.Inner;
            IsCapturingProperty.Equals = (a, b) => a == b;
            IsCapturingProperty.Equals2 = (a, b) => a == b;

            // Grows the list once to fit the seven additions. For example, if the base left 3
            // entries and capacity 4, capacity becomes 10 before the adds, so no reallocation
            // happens between them.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 7)
            {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 7;
            }
            TypeInfo.Properties.Add(ModelProperty);
            TypeInfo.Properties.Add(rtaCaptureProperty);
            TypeInfo.Properties.Add(HResultProperty);
            TypeInfo.Properties.Add(SampleRateProperty);
            TypeInfo.Properties.Add(IsInitializedProperty);
            TypeInfo.Properties.Add(CaptureDeviceIdProperty);
            TypeInfo.Properties.Add(IsCapturingProperty);
            // Rebuilds the name index over every property in the list, base ones included. If two
            // share a name, the one added later wins.
            foreach (IBindableProperty property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[property.Name] = property;
            }
        }

        /// <summary>
        /// Keeps the typed pool for this class and then hands the same object, cast to the base
        /// interface, to the base class.
        /// </summary>
        private void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool((PropertyOwnerBase._IPropertyHandlerPool_)PropertyHandlerPool);
        }

        /// <summary>
        /// Creates the pool bound to this owner, nested type included, and routes it through the
        /// private overload so both references are set.
        /// </summary>
        protected override void InitializeHandlerPool()
        {
            InitializeHandlerPool(new _PropertyHandlerPool_ { Owner = this });
        }

        /// <summary>
        /// Binds each per-instance core to its static descriptor before the base part runs. The
        /// descriptors must already have been wired by Part1StaticInitialize.
        /// </summary>
        protected override void Part1Initialize()
        {
            ModelPropertyCore.Initialize(ModelProperty);
            rtaCapturePropertyCore.Initialize(rtaCaptureProperty);
            HResultPropertyCore.Initialize(HResultProperty);
            SampleRatePropertyCore.Initialize(SampleRateProperty);
            IsInitializedPropertyCore.Initialize(IsInitializedProperty);
            CaptureDeviceIdPropertyCore.Initialize(CaptureDeviceIdProperty);
            IsCapturingPropertyCore.Initialize(IsCapturingProperty);
            base.Part1Initialize();
        }

        /// <summary>
        /// Only the Model stage is attached at construction. Every later stage's handlers are added
        /// by the Set handler of the stage before it.
        /// </summary>
        public RTACapture()
        {
            ModelReset += RTACapture_ModelReset;
            ModelSet += RTACapture_ModelSet;
        }

        /// <summary>
        /// Detaches only the CaptureDeviceId stage. rtaCapture, any running session and the deeper
        /// stages keep their current state.
        /// </summary>
        private void RTACapture_ModelReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            CaptureDeviceIdSet -= RTACapture_CaptureDeviceIdSet;
            CaptureDeviceIdReset -= RTACapture_CaptureDeviceIdReset;
        }

        /// <summary>
        /// Once Model holds a value, setting or resetting CaptureDeviceId takes effect. Reset is
        /// attached before Set, the reverse of the order used for removal.
        /// </summary>
        private void RTACapture_ModelSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            CaptureDeviceIdReset += RTACapture_CaptureDeviceIdReset;
            CaptureDeviceIdSet += RTACapture_CaptureDeviceIdSet;
        }

        /// <summary>
        /// Unsubscribes the rtaCapture handlers before writing null, so clearing the session does
        /// not run RTACapture_rtaCaptureReset.
        /// </summary>
        private void RTACapture_CaptureDeviceIdReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            rtaCaptureSet -= RTACapture_rtaCaptureSet;
            rtaCaptureReset -= RTACapture_rtaCaptureReset;
            rtaCapture = null;
        }

        /// <summary>
        /// Stops and detaches the previous session before building its replacement. The rtaCapture
        /// handlers are attached only after the assignment.
        /// </summary>
        private void RTACapture_CaptureDeviceIdSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ReleaseSession();
            try
            {
                // If the constructor throws, the catch block runs instead. In that case rtaCapture
                // keeps its previous value and HResult receives the exception's code.
                rtaCapture = new TALLALIO.RTACapture();
            }
            catch (Exception ex)
            {
                HResult = ex.HResult;
            }
            rtaCaptureReset += RTACapture_rtaCaptureReset;
            rtaCaptureSet += RTACapture_rtaCaptureSet;
        }

        private void RTACapture_rtaCaptureReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            HResultSet -= RTACapture_HResultSet;
            HResultReset -= RTACapture_HResultReset;
        }

        /// <summary>
        /// Reads the session and the device id from their properties at call time. The int returned
        /// by InitializeAsync goes into HResult, and later progress arrives through
        /// DeviceStateChanged.
        /// </summary>
        private void RTACapture_rtaCaptureSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            HResult = rtaCapture.InitializeAsync(CaptureDeviceId, false);
            HResultReset += RTACapture_HResultReset;
            HResultSet += RTACapture_HResultSet;
        }

        /// <summary>
        /// Dereferences rtaCapture without a null check, so a NullReferenceException is thrown if
        /// the session has already been cleared when this runs.
        /// </summary>
        private void RTACapture_HResultReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            rtaCapture.DeviceStateChanged -= rtaCapture_DeviceStateChanged;
            SampleRateSet -= RTACapture_SampleRateSet;
            SampleRateReset -= RTACapture_SampleRateReset;
        }

        /// <summary>
        /// Subscribes to the current session's state reports and opens the SampleRate stage. It
        /// does this whatever code HResult holds.
        /// </summary>
        private void RTACapture_HResultSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            rtaCapture.DeviceStateChanged += rtaCapture_DeviceStateChanged;
            SampleRateReset += RTACapture_SampleRateReset;
            SampleRateSet += RTACapture_SampleRateSet;
        }

        /// <summary>
        /// Closes the IsInitialized stage, so a later IsInitialized change no longer starts or
        /// stops capture.
        /// </summary>
        private void RTACapture_SampleRateReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            IsInitializedSet -= RTACapture_IsInitializedSet;
            IsInitializedReset -= RTACapture_IsInitializedReset;
        }

        /// <summary>
        /// Opens the IsInitialized stage only after a sample rate has been stored.
        /// </summary>
        private void RTACapture_SampleRateSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            IsInitializedReset += RTACapture_IsInitializedReset;
            IsInitializedSet += RTACapture_IsInitializedSet;
        }

        /// <summary>
        /// Stops the current session and records that in IsCapturing. It relies on rtaCapture being
        /// non-null.
        /// </summary>
        private void RTACapture_IsInitializedReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            rtaCapture.StopCapture();
            IsCapturing = false;
        }

        /// <summary>
        /// Starts capture on the current session and records that in IsCapturing. It relies on
        /// rtaCapture being non-null.
        /// </summary>
        private void RTACapture_IsInitializedSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            rtaCapture.StartCapture();
            IsCapturing = true;
        }

        /// <summary>
        /// Handles state reports from the capture session. The work is sent to the UI thread
        /// through Model's dispatcher, because every property set here starts further stages of the
        /// handler chain. The method is async void, so any exception inside it cannot reach a
        /// caller. A state report that arrives after Model is cleared is ignored.
        /// </summary>
        private async void rtaCapture_DeviceStateChanged(DeviceState State)
        {
            // Reads Model once, so the null check and the dispatcher call use the same instance
            // even if Model changes meanwhile.
            MainModel model = Model;
            if (model == null)
            {
                return;
            }
            // Any state id other than the two cases below is ignored.
            await model.UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                switch (State.id)
                {
                    case DeviceStateId.Initialized:
                        // data is converted with an explicit int cast. SampleRate is assigned
                        // before IsInitialized so the handler on SampleRateSet has had its chance
                        // to attach the IsInitialized handlers.
                        SampleRate = (int)State.data;
                        IsInitialized = true;
                        break;
                    case DeviceStateId.Removed:
                        // Stops and detaches the session first, then drops it.
                        ReleaseSession();
                        rtaCapture = null;
                        break;
                }
            });
        }

        /// <summary>
        /// Stops the current session, if any, and detaches its state reports.
        /// </summary>
        private void ReleaseSession()
        {
            // Reads the property once, so every later step acts on the same session. With no
            // session, nothing happens.
            TALLALIO.RTACapture session = rtaCapture;
            if (session == null)
            {
                return;
            }
            // Detaching before stopping means reports raised while stopping no longer reach this
            // class.
            session.DeviceStateChanged -= rtaCapture_DeviceStateChanged;
            session.StopCapture();
            IsCapturing = false;
            // Leaves rtaCapture set. Callers either replace it, as in the CaptureDeviceIdSet
            // handler, or clear it, as in the Removed branch.
            IsInitialized = false;
        }

        /// <summary>
        /// The static descriptors give each property its owner type, name and default value, all
        /// with XmlIgnore. Part1StaticInitialize fills in their accessors and equality rules.
        /// </summary>
        public static BindableProperty<MainModel> ModelProperty = new BindableProperty<MainModel>(typeof(RTACapture), "Model", null, BindablePropertyFlags.XmlIgnore);
        public static BindableProperty<TALLALIO.RTACapture> rtaCaptureProperty = new BindableProperty<TALLALIO.RTACapture>(typeof(RTACapture), "rtaCapture", null, BindablePropertyFlags.XmlIgnore);
        /// <summary>
        /// HResult starts at -1 and SampleRate at 0 until the handlers or state reports write them.
        /// </summary>
        public static BindableProperty<int> HResultProperty = new BindableProperty<int>(typeof(RTACapture), "HResult", -1, BindablePropertyFlags.XmlIgnore);
        public static BindableProperty<int> SampleRateProperty = new BindableProperty<int>(typeof(RTACapture), "SampleRate", 0, BindablePropertyFlags.XmlIgnore);
        public static BindableProperty<bool> IsInitializedProperty = new BindableProperty<bool>(typeof(RTACapture), "IsInitialized", false, BindablePropertyFlags.XmlIgnore);
        public static BindableProperty<string> CaptureDeviceIdProperty = new BindableProperty<string>(typeof(RTACapture), "CaptureDeviceId", null, BindablePropertyFlags.XmlIgnore);
        public static BindableProperty<bool> IsCapturingProperty = new BindableProperty<bool>(typeof(RTACapture), "IsCapturing", false, BindablePropertyFlags.XmlIgnore);

        /// <summary>
        /// Binds the generic base pool to this type and adds the class's pool interface, without
        /// adding members of its own.
        /// </summary>
        private class _PropertyHandlerPool_ : PropertyOwnerBase._PropertyHandlerPool_<RTACapture>, _IPropertyHandlerPool_
        {
        }
    }
}
