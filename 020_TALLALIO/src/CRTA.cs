/*
 * Holds the settings and live state of a real-time spectrum analyser and reacts when they change.
 * Most public properties forward to a property object: the setter always calls _SetNewValue,
 * _BeforeApplyNewValue and _ApplyNewValue in that order, and the getter reads Value. Change
 * handlers then adjust other properties through those same public setters, so one change cascades.
 * For example, a new hzScale first sets SpectrumSize to 0 and then picks the octave resolution,
 * band table, spectrum size and octave flag. Subscribing to PropertyChanged switches IsActive on
 * and off, and a timer proxy polls AsyncReadSpectrum at SpectrumPollInterval milliseconds while
 * that interval is non-zero.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.WindowsRuntime;

namespace TALLALIO
{
    public sealed partial class CRTA : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Fills the seven static band tables by calling GenerateOctaveBands with a
        /// bands-per-octave count. The decade table gets 48, the same argument as the 1/48 table.
        /// The static fields are declared null and hold tables only after this runs, and the
        /// hzScale handler reads their Length, so it must run before any hzScale change. It always
        /// returns true.
        /// </summary>
        static bool staticInit()
        {
            __DecadeBands = GenerateOctaveBands(48.0);
            __OctaveBands = GenerateOctaveBands(1.0);
            __OctaveBands_1_3 = GenerateOctaveBands(3.0);
            __OctaveBands_1_6 = GenerateOctaveBands(6.0);
            __OctaveBands_1_12 = GenerateOctaveBands(12.0);
            __OctaveBands_1_24 = GenerateOctaveBands(24.0);
            __OctaveBands_1_48 = GenerateOctaveBands(48.0);
            return true;
        }

        /// <summary>
        /// Backed by a plain field with no property object, so setting it raises no change
        /// notification and runs no handler.
        /// </summary>
        public bool IsUWPHosted
        {
            get { return __IsUWPHosted; }
            set { __IsUWPHosted = value; }
        }
        bool __IsUWPHosted;
        /// <summary>
        /// Read-only and static-backed, so every instance reports false here whatever IsUWPHosted
        /// holds.
        /// </summary>
        public bool IsUWPHosted_DefaultValue
        {
            get { return __IsUWPHosted_DefaultValue; }
        }
        static bool __IsUWPHosted_DefaultValue = false;
        /// <summary>
        /// Counts PropertyChanged subscriptions. The event accessors below keep it up to date, and
        /// it decides when IsActive flips.
        /// </summary>
        public int ListenerCount
        {
            get { return __ListenerCount; }
            set { __ListenerCount = value; }
        }
        int __ListenerCount;
        public int ListenerCount_DefaultValue
        {
            get { return __ListenerCount_DefaultValue; }
        }
        static int __ListenerCount_DefaultValue = 0;
        /// <summary>
        /// The add accessor uses a postfix increment, so only the subscriber that finds the count
        /// at 0 sets IsActive to true: 0 becomes 1 and the analyser activates, while 1 becomes 2
        /// and nothing more happens. The remove accessor uses a prefix decrement, so IsActive turns
        /// false exactly when the count drops from 1 to 0. The count is kept apart from the
        /// delegate list and changes on every add and remove call.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                _PropertyChanged += value;
                if (ListenerCount++ == 0)
                {
                    IsActive = true;
                }
            }
            remove
            {
                _PropertyChanged -= value;
                if (--ListenerCount == 0)
                {
                    IsActive = false;
                }
            }
        }
        private event PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Raises the private event with this instance as sender. With no subscriber the field is
        /// null and nothing happens.
        /// </summary>
        public void OnPropertyChanged(string PropertyName)
        {
            if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
        /// <summary>
        /// Every property built like this one runs its property object's three steps in the same
        /// order. Reordering or skipping a step would change when its Changing and Changed handlers
        /// in this class fire.
        /// </summary>
        public RTASourceCategory SourceCategory
        {
            set
            {
                __SourceCategory._SetNewValue(value);
                __SourceCategory._BeforeApplyNewValue();
                __SourceCategory._ApplyNewValue();
            }
            get { return __SourceCategory.Value; }
        }
        internal SourceCategoryProperty __SourceCategory;

        public RTAChannelConfig ChannelConfig
        {
            set
            {
                __ChannelConfig._SetNewValue(value);
                __ChannelConfig._BeforeApplyNewValue();
                __ChannelConfig._ApplyNewValue();
            }
            get { return __ChannelConfig.Value; }
        }
        internal ChannelConfigProperty __ChannelConfig;

        public double PeakDecayRate
        {
            set
            {
                __PeakDecayRate._SetNewValue(value);
                __PeakDecayRate._BeforeApplyNewValue();
                __PeakDecayRate._ApplyNewValue();
            }
            get { return __PeakDecayRate.Value; }
        }
        internal DoubleProperty2 __PeakDecayRate;

        public int PeakHoldTime
        {
            set
            {
                __PeakHoldTime._SetNewValue(value);
                __PeakHoldTime._BeforeApplyNewValue();
                __PeakHoldTime._ApplyNewValue();
            }
            get { return __PeakHoldTime.Value; }
        }
        internal IntProperty2 __PeakHoldTime;

        /// <summary>
        /// Its Changed handler copies the value into the volatile AsyncIsPowerSpectrum and refills
        /// any existing peak array with -120.
        /// </summary>
        public bool IsPowerSpectrum
        {
            set
            {
                __IsPowerSpectrum._SetNewValue(value);
                __IsPowerSpectrum._BeforeApplyNewValue();
                __IsPowerSpectrum._ApplyNewValue();
            }
            get { return __IsPowerSpectrum.Value; }
        }
        internal BoolProperty __IsPowerSpectrum;

        /// <summary>
        /// Its Changed handler mirrors the value into the volatile AsyncAverageOverISOBand.
        /// </summary>
        public bool AverageOverISOBand
        {
            set
            {
                __AverageOverISOBand._SetNewValue(value);
                __AverageOverISOBand._BeforeApplyNewValue();
                __AverageOverISOBand._ApplyNewValue();
            }
            get { return __AverageOverISOBand.Value; }
        }
        internal BoolProperty __AverageOverISOBand;

        /// <summary>
        /// Changing this runs CRTA_HzScaleChanging, which zeroes SpectrumSize, and then
        /// CRTA_HzScaleChanged, which sets OctaveResolution, Bands, SpectrumSize and IsOctaveScale
        /// from the chosen scale.
        /// </summary>
        public HzScale hzScale
        {
            set
            {
                __hzScale._SetNewValue(value);
                __hzScale._BeforeApplyNewValue();
                __hzScale._ApplyNewValue();
            }
            get { return __hzScale.Value; }
        }
        internal HzScaleProperty __hzScale;

        /// <summary>
        /// ResetSpectrum and the IsPowerSpectrum handler write -120 into this array's elements in
        /// place. That bypasses the setter, so those writes raise no change for PeakSpectrum
        /// itself.
        /// </summary>
        public double[] PeakSpectrum
        {
            set
            {
                __PeakSpectrum._SetNewValue(value);
                __PeakSpectrum._BeforeApplyNewValue();
                __PeakSpectrum._ApplyNewValue();
            }
            get { return __PeakSpectrum.Value; }
        }
        internal DoubleArrayProperty __PeakSpectrum;

        public int FFTSize
        {
            set
            {
                __FFTSize._SetNewValue(value);
                __FFTSize._BeforeApplyNewValue();
                __FFTSize._ApplyNewValue();
            }
            get { return __FFTSize.Value; }
        }
        internal IntProperty2 __FFTSize;

        public RTAAverage Average
        {
            set
            {
                __Average._SetNewValue(value);
                __Average._BeforeApplyNewValue();
                __Average._ApplyNewValue();
            }
            get { return __Average.Value; }
        }
        internal AverageProperty __Average;

        /// <summary>
        /// Milliseconds between timer ticks. 0 means no timer runs, and the handlers only stop or
        /// start the timer for non-zero values.
        /// </summary>
        public int SpectrumPollInterval
        {
            set
            {
                __SpectrumPollInterval._SetNewValue(value);
                __SpectrumPollInterval._BeforeApplyNewValue();
                __SpectrumPollInterval._ApplyNewValue();
            }
            get { return __SpectrumPollInterval.Value; }
        }
        internal IntProperty2 __SpectrumPollInterval;

        public string AverageString
        {
            set
            {
                __AverageString._SetNewValue(value);
                __AverageString._BeforeApplyNewValue();
                __AverageString._ApplyNewValue();
            }
            get { return __AverageString.Value; }
        }
        internal StringNotifyingProperty __AverageString;

        /// <summary>
        /// Toggled by the PropertyChanged accessors as the first listener arrives and the last one
        /// leaves. It can also be set directly.
        /// </summary>
        public bool IsActive
        {
            set
            {
                __IsActive._SetNewValue(value);
                __IsActive._BeforeApplyNewValue();
                __IsActive._ApplyNewValue();
            }
            get { return __IsActive.Value; }
        }
        internal BoolProperty __IsActive;

        public bool AutoUpdateSpectrum
        {
            set
            {
                __AutoUpdateSpectrum._SetNewValue(value);
                __AutoUpdateSpectrum._BeforeApplyNewValue();
                __AutoUpdateSpectrum._ApplyNewValue();
            }
            get { return __AutoUpdateSpectrum.Value; }
        }
        internal BoolProperty __AutoUpdateSpectrum;

        /// <summary>
        /// Set to 0 while the scale is changing, then to one less than the length of the chosen
        /// band table. ResetSpectrum compares it with PeakSpectrum's length.
        /// </summary>
        public int SpectrumSize
        {
            set
            {
                __SpectrumSize._SetNewValue(value);
                __SpectrumSize._BeforeApplyNewValue();
                __SpectrumSize._ApplyNewValue();
            }
            get { return __SpectrumSize.Value; }
        }
        internal IntProperty2 __SpectrumSize;

        /// <summary>
        /// Replaced by the hzScale handler with one of the static tables, or with null for an
        /// unknown scale. FreqToBandIndex and BandIndexToFreq return NaN while it is null or empty.
        /// </summary>
        public double[] Bands
        {
            set
            {
                __Bands._SetNewValue(value);
                __Bands._BeforeApplyNewValue();
                __Bands._ApplyNewValue();
            }
            get { return __Bands.Value; }
        }
        internal DoubleArrayProperty __Bands;

        /// <summary>
        /// Bands per octave used by the index and frequency conversions. The hzScale handler sets
        /// it to 48, 24, 1, 3, 6, 12 or 0.
        /// </summary>
        public int OctaveResolution
        {
            set
            {
                __OctaveResolution._SetNewValue(value);
                __OctaveResolution._BeforeApplyNewValue();
                __OctaveResolution._ApplyNewValue();
            }
            get { return __OctaveResolution.Value; }
        }
        internal IntProperty2 __OctaveResolution;

        /// <summary>
        /// Frequency that maps to band index 0 in FreqToBandIndex and BandIndexToFreq.
        /// </summary>
        public double FirstCenterFreq
        {
            set
            {
                __FirstCenterFreq._SetNewValue(value);
                __FirstCenterFreq._BeforeApplyNewValue();
                __FirstCenterFreq._ApplyNewValue();
            }
            get { return __FirstCenterFreq.Value; }
        }
        internal DoubleProperty2 __FirstCenterFreq;

        public double SpectrumMax
        {
            set
            {
                __SpectrumMax._SetNewValue(value);
                __SpectrumMax._BeforeApplyNewValue();
                __SpectrumMax._ApplyNewValue();
            }
            get { return __SpectrumMax.Value; }
        }
        internal DoubleProperty2 __SpectrumMax;

        public double SpectrumFlatness
        {
            set
            {
                __SpectrumFlatness._SetNewValue(value);
                __SpectrumFlatness._BeforeApplyNewValue();
                __SpectrumFlatness._ApplyNewValue();
            }
            get { return __SpectrumFlatness.Value; }
        }
        internal DoubleProperty2 __SpectrumFlatness;

        public double SampleRate
        {
            set
            {
                __SampleRate._SetNewValue(value);
                __SampleRate._BeforeApplyNewValue();
                __SampleRate._ApplyNewValue();
            }
            get { return __SampleRate.Value; }
        }
        internal DoubleProperty2 __SampleRate;

        public int FFTFrameBufferSize
        {
            set
            {
                __FFTFrameBufferSize._SetNewValue(value);
                __FFTFrameBufferSize._BeforeApplyNewValue();
                __FFTFrameBufferSize._ApplyNewValue();
            }
            get { return __FFTFrameBufferSize.Value; }
        }
        internal IntProperty2 __FFTFrameBufferSize;

        public bool BufferOverflow
        {
            set
            {
                __BufferOverflow._SetNewValue(value);
                __BufferOverflow._BeforeApplyNewValue();
                __BufferOverflow._ApplyNewValue();
            }
            get { return __BufferOverflow.Value; }
        }
        internal BoolProperty __BufferOverflow;

        public bool IsOctaveScale
        {
            set
            {
                __IsOctaveScale._SetNewValue(value);
                __IsOctaveScale._BeforeApplyNewValue();
                __IsOctaveScale._ApplyNewValue();
            }
            get { return __IsOctaveScale.Value; }
        }
        internal BoolProperty __IsOctaveScale;

        public bool AutoCenter
        {
            set
            {
                __AutoCenter._SetNewValue(value);
                __AutoCenter._BeforeApplyNewValue();
                __AutoCenter._ApplyNewValue();
            }
            get { return __AutoCenter.Value; }
        }
        internal BoolProperty __AutoCenter;

        public bool CalculateSPL
        {
            set
            {
                __CalculateSPL._SetNewValue(value);
                __CalculateSPL._BeforeApplyNewValue();
                __CalculateSPL._ApplyNewValue();
            }
            get { return __CalculateSPL.Value; }
        }
        internal BoolProperty __CalculateSPL;

        /// <summary>
        /// When true, ResetSpectrum leaves the peak array, SpectrumMax and SpectrumFlatness
        /// untouched.
        /// </summary>
        public bool IsNotResponse
        {
            set
            {
                __IsNotResponse._SetNewValue(value);
                __IsNotResponse._BeforeApplyNewValue();
                __IsNotResponse._ApplyNewValue();
            }
            get { return __IsNotResponse.Value; }
        }
        internal BoolProperty __IsNotResponse;

        public int FFTFrameCountPerSecond
        {
            set
            {
                __FFTFrameCountPerSecond._SetNewValue(value);
                __FFTFrameCountPerSecond._BeforeApplyNewValue();
                __FFTFrameCountPerSecond._ApplyNewValue();
            }
            get { return __FFTFrameCountPerSecond.Value; }
        }
        internal IntProperty2 __FFTFrameCountPerSecond;

        /// <summary>
        /// Set to null by the A- and C-weighting Changing handlers when their flag reads true.
        /// </summary>
        public double[] SPLWeightingCurve
        {
            set
            {
                __SPLWeightingCurve._SetNewValue(value);
                __SPLWeightingCurve._BeforeApplyNewValue();
                __SPLWeightingCurve._ApplyNewValue();
            }
            get { return __SPLWeightingCurve.Value; }
        }
        internal DoubleArrayProperty __SPLWeightingCurve;

        public double SPLOffset
        {
            set
            {
                __SPLOffset._SetNewValue(value);
                __SPLOffset._BeforeApplyNewValue();
                __SPLOffset._ApplyNewValue();
            }
            get { return __SPLOffset.Value; }
        }
        internal DoubleProperty2 __SPLOffset;

        public double SPLLevelDB
        {
            set
            {
                __SPLLevelDB._SetNewValue(value);
                __SPLLevelDB._BeforeApplyNewValue();
                __SPLLevelDB._ApplyNewValue();
            }
            get { return __SPLLevelDB.Value; }
        }
        internal DoubleProperty2 __SPLLevelDB;

        public double SPLMaxLevelDB
        {
            set
            {
                __SPLMaxLevelDB._SetNewValue(value);
                __SPLMaxLevelDB._BeforeApplyNewValue();
                __SPLMaxLevelDB._ApplyNewValue();
            }
            get { return __SPLMaxLevelDB.Value; }
        }
        internal DoubleProperty2 __SPLMaxLevelDB;

        public double SPLMinLevelDB
        {
            set
            {
                __SPLMinLevelDB._SetNewValue(value);
                __SPLMinLevelDB._BeforeApplyNewValue();
                __SPLMinLevelDB._ApplyNewValue();
            }
            get { return __SPLMinLevelDB.Value; }
        }
        internal DoubleProperty2 __SPLMinLevelDB;

        public SPLMeasurementType splMeasurementType
        {
            set
            {
                __splMeasurementType._SetNewValue(value);
                __splMeasurementType._BeforeApplyNewValue();
                __splMeasurementType._ApplyNewValue();
            }
            get { return __splMeasurementType.Value; }
        }
        internal MeasurementTypeNotifyingProperty __splMeasurementType;

        public bool IsSPLPeakMeasurement
        {
            set
            {
                __IsSPLPeakMeasurement._SetNewValue(value);
                __IsSPLPeakMeasurement._BeforeApplyNewValue();
                __IsSPLPeakMeasurement._ApplyNewValue();
            }
            get { return __IsSPLPeakMeasurement.Value; }
        }
        internal BoolProperty __IsSPLPeakMeasurement;

        public bool IsSPLMaxMeasurement
        {
            set
            {
                __IsSPLMaxMeasurement._SetNewValue(value);
                __IsSPLMaxMeasurement._BeforeApplyNewValue();
                __IsSPLMaxMeasurement._ApplyNewValue();
            }
            get { return __IsSPLMaxMeasurement.Value; }
        }
        internal BoolProperty __IsSPLMaxMeasurement;

        public bool IsSPLMinMeasurement
        {
            set
            {
                __IsSPLMinMeasurement._SetNewValue(value);
                __IsSPLMinMeasurement._BeforeApplyNewValue();
                __IsSPLMinMeasurement._ApplyNewValue();
            }
            get { return __IsSPLMinMeasurement.Value; }
        }
        internal BoolProperty __IsSPLMinMeasurement;

        public SPLWeighting splWeighting
        {
            set
            {
                __splWeighting._SetNewValue(value);
                __splWeighting._BeforeApplyNewValue();
                __splWeighting._ApplyNewValue();
            }
            get { return __splWeighting.Value; }
        }
        internal WeightingNotifyingProperty __splWeighting;

        public bool IsSPLAWeighting
        {
            set
            {
                __IsSPLAWeighting._SetNewValue(value);
                __IsSPLAWeighting._BeforeApplyNewValue();
                __IsSPLAWeighting._ApplyNewValue();
            }
            get { return __IsSPLAWeighting.Value; }
        }
        internal BoolProperty __IsSPLAWeighting;

        public bool IsSPLCWeighting
        {
            set
            {
                __IsSPLCWeighting._SetNewValue(value);
                __IsSPLCWeighting._BeforeApplyNewValue();
                __IsSPLCWeighting._ApplyNewValue();
            }
            get { return __IsSPLCWeighting.Value; }
        }
        internal BoolProperty __IsSPLCWeighting;
        /// <summary>
        /// Unmanaged pointers to native objects. The class holds them as raw addresses, so the
        /// garbage collector neither moves nor frees what they point to.
        /// </summary>
        unsafe std.mutex* BufferReadyMutex;
        bool AsyncIsFirstBuffer;
        unsafe std.NativeBuffer* Xre;
        unsafe std.NativeBuffer* Xim;
        unsafe std.NativeBuffer* Hanning;
        private int ___FFTFrameCountPerSecond_;
        unsafe std.chrono.NativeTimeStamp* FFTFrameCountPerSecondTickCount;
        /// <summary>
        /// Volatile copies of IsPowerSpectrum and AverageOverISOBand that the Changed handlers keep
        /// current. Code on another thread can read them without going through the property
        /// objects.
        /// </summary>
        volatile bool AsyncIsPowerSpectrum;
        volatile bool AsyncAverageOverISOBand;
        unsafe std.NativeComplexBuffer* FFTBuffer;
        unsafe std.NativeDoubleBuffer* FFTBufferSum;
        int FFTBufferPos;
        int PeakSpectrumBufIndex;
        unsafe std.NativeComplexBuffer* PeakSpectrumBuf;
        unsafe std.NativeDoubleBuffer* SpectrumAverage;
        /// <summary>
        /// Static and settable, shared by all instances. Its current value and its default come
        /// from two separate initializers, so assigning Plus120dB never changes
        /// Plus120dB_DefaultValue.
        /// </summary>
        public static float Plus120dB
        {
            get { return __Plus120dB; }
            set { __Plus120dB = value; }
        }
        public static float Plus120dB_DefaultValue
        {
            get { return __Plus120dB_DefaultValue; }
        }
        /// <summary>
        /// Both fields call MathEx.DBToNorm(120.0) in their own initializers and start out with the
        /// same value.
        /// </summary>
        static float __Plus120dB_DefaultValue = (float)MathEx.DBToNorm(120.0);
        static float __Plus120dB = (float)MathEx.DBToNorm(120.0);
        public static float Minus120dB
        {
            get { return __Minus120dB; }
            set { __Minus120dB = value; }
        }
        public static float Minus120dB_DefaultValue
        {
            get { return __Minus120dB_DefaultValue; }
        }
        /// <summary>
        /// The -120 dB pair works like the +120 dB pair: the current value and the default are
        /// initialized separately, and only the current value can be reassigned.
        /// </summary>
        static float __Minus120dB_DefaultValue = (float)MathEx.DBToNorm(-120.0);
        static float __Minus120dB = (float)MathEx.DBToNorm(-120.0);

        /// <summary>
        /// A plain array field. Getting or setting AsyncPowerSpectrum shares the same array
        /// reference and raises no notification.
        /// </summary>
        float[] asyncPowerSpectrum;
        public float[] AsyncPowerSpectrum
        {
            get { return asyncPowerSpectrum; }
            set { asyncPowerSpectrum = value; }
        }

        int ReadBufferListenerCount;
        /// <summary>
        /// Counts ReadBuffer subscriptions much as PropertyChanged does, but the count here has no
        /// effect on IsActive. The add accessor attaches before incrementing, and the remove
        /// accessor decrements before detaching.
        /// </summary>
        public event RTAReadBufferDelegate ReadBuffer
        {
            add
            {
                _ReadBuffer += value;
                ReadBufferListenerCount++;
            }
            remove
            {
                ReadBufferListenerCount--;
                _ReadBuffer -= value;
            }
        }
        private event RTAReadBufferDelegate _ReadBuffer;
        /// <summary>
        /// Each static table property reads and writes a shared field that stays null until
        /// staticInit fills it. Its _DefaultValue twin is declared null and has only a getter.
        /// </summary>
        public static double[] DecadeBands
        {
            get { return __DecadeBands; }
            set { __DecadeBands = value; }
        }
        public static double[] DecadeBands_DefaultValue
        {
            get { return __DecadeBands_DefaultValue; }
        }
        static double[] __DecadeBands_DefaultValue = null;
        static double[] __DecadeBands = null;
        public static double[] OctaveBands
        {
            get { return __OctaveBands; }
            set { __OctaveBands = value; }
        }
        public static double[] OctaveBands_DefaultValue
        {
            get { return __OctaveBands_DefaultValue; }
        }
        static double[] __OctaveBands_DefaultValue = null;
        static double[] __OctaveBands = null;
        public static double[] OctaveBands_1_3
        {
            get { return __OctaveBands_1_3; }
            set { __OctaveBands_1_3 = value; }
        }
        public static double[] OctaveBands_1_3_DefaultValue
        {
            get { return __OctaveBands_1_3_DefaultValue; }
        }
        static double[] __OctaveBands_1_3_DefaultValue = null;
        static double[] __OctaveBands_1_3 = null;
        public static double[] OctaveBands_1_6
        {
            get { return __OctaveBands_1_6; }
            set { __OctaveBands_1_6 = value; }
        }
        public static double[] OctaveBands_1_6_DefaultValue
        {
            get { return __OctaveBands_1_6_DefaultValue; }
        }
        static double[] __OctaveBands_1_6_DefaultValue = null;
        static double[] __OctaveBands_1_6 = null;
        public static double[] OctaveBands_1_12
        {
            get { return __OctaveBands_1_12; }
            set { __OctaveBands_1_12 = value; }
        }
        public static double[] OctaveBands_1_12_DefaultValue
        {
            get { return __OctaveBands_1_12_DefaultValue; }
        }
        static double[] __OctaveBands_1_12_DefaultValue = null;
        static double[] __OctaveBands_1_12 = null;
        public static double[] OctaveBands_1_24
        {
            get { return __OctaveBands_1_24; }
            set { __OctaveBands_1_24 = value; }
        }
        public static double[] OctaveBands_1_24_DefaultValue
        {
            get { return __OctaveBands_1_24_DefaultValue; }
        }
        static double[] __OctaveBands_1_24_DefaultValue = null;
        static double[] __OctaveBands_1_24 = null;
        public static double[] OctaveBands_1_48
        {
            get { return __OctaveBands_1_48; }
            set { __OctaveBands_1_48 = value; }
        }
        public static double[] OctaveBands_1_48_DefaultValue
        {
            get { return __OctaveBands_1_48_DefaultValue; }
        }
        static double[] __OctaveBands_1_48_DefaultValue = null;
        static double[] __OctaveBands_1_48 = null;
        /// <summary>
        /// Converts a frequency in hertz to a fractional band index: log2(FreqHz / FirstCenterFreq)
        /// times OctaveResolution. For example, with FirstCenterFreq 20, resolution 3 and FreqHz
        /// 80, the ratio is 4, log2 of 4 is 2, and the result is 6. A frequency of 0 gives negative
        /// infinity, and a negative frequency gives NaN.
        /// </summary>
        public double FreqToBandIndex(double FreqHz)
        {
            if (__Bands.Value != null && __Bands.Value.Length > 0)
            {
                double FirstCenterFreq_lcl = __FirstCenterFreq.Value;
                int __OctaveResolution_lcl = __OctaveResolution.Value;
                double ret = Math.Log(FreqHz / FirstCenterFreq_lcl, 2.0) * __OctaveResolution_lcl;
                // GC.KeepAlive keeps this instance reachable until the result has been computed
                // from its property objects.
                GC.KeepAlive(this);
                return ret;
            }
            GC.KeepAlive(this);
            // No band table is loaded, for example after an unknown hzScale set Bands to null, so
            // there is no index to report.
            return double.NaN;
        }
        /// <summary>
        /// Inverse of FreqToBandIndex: 2 raised to Index / OctaveResolution, times FirstCenterFreq.
        /// Index is a double, so the division is floating point. For example, Index 6 with
        /// resolution 3 and first centre 20 gives 2 squared times 20, which is 80. It returns NaN
        /// when no band table is loaded.
        /// </summary>
        public double BandIndexToFreq(double Index)
        {
            if (__Bands.Value != null && __Bands.Value.Length > 0)
            {
                int __OctaveResolution_lcl = __OctaveResolution.Value;
                double FirstCenterFreq_lcl = __FirstCenterFreq.Value;
                double ret = Math.Pow(2.0, Index / __OctaveResolution_lcl) * FirstCenterFreq_lcl;
                GC.KeepAlive(this);
                return ret;
            }
            GC.KeepAlive(this);
            return double.NaN;
        }

        unsafe std.NativeDoubleBuffer* AWeightsDB;
        unsafe std.NativeDoubleBuffer* AWeights;

        unsafe std.NativeDoubleBuffer* CWeightsDB;
        unsafe std.NativeDoubleBuffer* CWeights;

        unsafe std.chrono.NativeTimeStamp* SPLTestStartTime;
        /// <summary>
        /// Checks __IsSPLAWeighting.Value as it stands when the handler runs. If it reads true, it
        /// clears SPLWeightingCurve through the public setter, so that property's own pipeline runs
        /// too. A false value leaves the curve alone.
        /// </summary>
        void CRTA_IsSPLAWeightingChanging(Object Target, CallReason callReason)
        {
            if (__IsSPLAWeighting.Value)
            {
                {
                    SPLWeightingCurve = null;
                }
            }
        }

        /// <summary>
        /// Same rule as the A-weighting handler, keyed on the C-weighting flag.
        /// </summary>
        void CRTA_IsSPLCWeightingChanging(Object Target, CallReason callReason)
        {
            if (__IsSPLCWeighting.Value)
            {
                {
                    SPLWeightingCurve = null;
                }
            }
        }

        /// <summary>
        /// Zeroes SpectrumSize through its setter before the scale switches, so size handlers see 0
        /// before CRTA_HzScaleChanged sets the new bands.
        /// </summary>
        void CRTA_HzScaleChanging(Object Target, CallReason callReason)
        {
            {
                SpectrumSize = 0;
            }
        }

        /// <summary>
        /// Applies the new scale through the public setters in a fixed order: OctaveResolution,
        /// then Bands, then SpectrumSize as the table length minus one, then IsOctaveScale. Each
        /// assignment can trigger its own handlers, so the order decides what those handlers see.
        /// For example, _1_3 gives resolution 3, the 1/3 table, a size of that table's length minus
        /// one, and IsOctaveScale true. Every named case reads .Length on its table, so that table
        /// must not be null.
        /// </summary>
        void CRTA_HzScaleChanged(Object Target, CallReason callReason)
        {
            switch (__hzScale.Value)
            {
                // Uses resolution 48 and the decade table, which staticInit built with the same
                // argument as the 1/48 table, but marks the scale as not octave.
                case HzScale.Decade:
                    {
                        {
                            {
                                OctaveResolution = 48;
                            }
                            {
                                Bands = __DecadeBands;
                            }
                            {
                                SpectrumSize = __DecadeBands.Length - 1;
                            }
                            {
                                IsOctaveScale = false;
                            }
                        }
                        break;
                    }
                // Takes its table from IsoBands.OctaveBands rather than the static __OctaveBands
                // field, with resolution 24 and IsOctaveScale false.
                case HzScale.Octave:
                    {
                        {
                            {
                                OctaveResolution = 24;
                            }
                            {
                                Bands = IsoBands.OctaveBands;
                            }
                            {
                                SpectrumSize = IsoBands.OctaveBands.Length - 1;
                            }
                            {
                                IsOctaveScale = false;
                            }
                        }
                        break;
                    }
                case HzScale.OctaveBand:
                    {
                        {
                            {
                                OctaveResolution = 1;
                            }
                            {
                                Bands = __OctaveBands;
                            }
                            {
                                SpectrumSize = __OctaveBands.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                case HzScale._1_3:
                    {
                        {
                            {
                                OctaveResolution = 3;
                            }
                            {
                                Bands = __OctaveBands_1_3;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_3.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                case HzScale._1_6:
                    {
                        {
                            {
                                OctaveResolution = 6;
                            }
                            {
                                Bands = __OctaveBands_1_6;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_6.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                case HzScale._1_12:
                    {
                        {
                            {
                                OctaveResolution = 12;
                            }
                            {
                                Bands = __OctaveBands_1_12;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_12.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                case HzScale._1_24:
                    {
                        {
                            {
                                OctaveResolution = 24;
                            }
                            {
                                Bands = __OctaveBands_1_24;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_24.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                case HzScale._1_48:
                    {
                        {
                            {
                                OctaveResolution = 48;
                            }
                            {
                                Bands = __OctaveBands_1_48;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_48.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                // Uses the same resolution and table as _1_48.
                case HzScale._1_49:
                    {
                        {
                            {
                                OctaveResolution = 48;
                            }
                            {
                                Bands = __OctaveBands_1_48;
                            }
                            {
                                SpectrumSize = __OctaveBands_1_48.Length - 1;
                            }
                            {
                                IsOctaveScale = true;
                            }
                        }
                        break;
                    }
                // An unrecognised scale clears Bands first, then sets SpectrumSize and
                // OctaveResolution to 0 and IsOctaveScale to false. With Bands null, both
                // conversion methods return NaN.
                default:
                    {
                        {
                            {
                                Bands = null;
                            }
                            {
                                SpectrumSize = 0;
                            }
                            {
                                OctaveResolution = 0;
                            }
                            {
                                IsOctaveScale = false;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs only while the current interval is non-zero. It stops the timer, detaches
        /// IdleTimer_Tick, raises SkipInsideAsyncSpectrumFunc, and then spins until
        /// IsInsideAsyncSpectrumFunc reads false. That volatile flag has to be cleared elsewhere
        /// for the loop to end. IdleTimer must already be assigned.
        /// </summary>
        void CRTA_SpectrumPollIntervalChanging(Object Target, CallReason callReason)
        {
            if (__SpectrumPollInterval.Value != 0)
            {
                IdleTimer.Stop();
                // Detaching by method group removes the handler attached in the Changed handler,
                // because delegates with the same target and method compare equal.
                IdleTimer.Tick -= IdleTimer_Tick;
                SkipInsideAsyncSpectrumFunc = true;
                while (IsInsideAsyncSpectrumFunc) { }
            }
        }

        /// <summary>
        /// For a non-zero interval, for example 50, it sets the timer interval to 50 ms, attaches
        /// IdleTimer_Tick, starts the timer, clears the skip flag and reads the spectrum once
        /// straight away. A value of 0 leaves the timer stopped after the Changing handler. Because
        /// the Changing handler detaches and this one attaches, pairing them keeps exactly one
        /// subscription.
        /// </summary>
        void CRTA_SpectrumPollIntervalChanged(Object Target, CallReason callReason)
        {
            if (__SpectrumPollInterval.Value != 0)
            {
                TimeSpan duration = TimeSpan.FromMilliseconds(__SpectrumPollInterval.Value);
                var __IdleTickTimer_lcl = new EventHandler<object>(IdleTimer_Tick);
                IdleTimer.Interval = duration;
                IdleTimer.Tick += __IdleTickTimer_lcl;
                IdleTimer.Start();
                SkipInsideAsyncSpectrumFunc = false;
                AsyncReadSpectrum(null);
            }
        }

        /// <summary>
        /// Resets only when IsNotResponse is false and a peak array exists whose length equals
        /// SpectrumSize. For example, after a scale change that sets SpectrumSize to 30 while the
        /// array still has 10 entries, nothing is reset. On reset, every entry becomes -120,
        /// SpectrumMax becomes -120, and SpectrumFlatness is recalculated from
        /// CalcSpectrumFlatness.
        /// </summary>
        void ResetSpectrum()
        {
            if (!__IsNotResponse.Value && __PeakSpectrum.Value != null)
            {
                {
                    if (__PeakSpectrum.Value.Length == __SpectrumSize.Value)
                    {
                        for (int i = 0; i < __SpectrumSize.Value; i++)
                        {
                            __PeakSpectrum.Value[i] = -120.0;
                        }
                        SpectrumMax = -120.0;
                        SpectrumFlatness = CalcSpectrumFlatness();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the flag into the volatile field so readers outside the property object see the
        /// latest value.
        /// </summary>
        void RTA_AverageOverISOBandChanged(Object Target, CallReason callReason)
        {
            AsyncAverageOverISOBand = __AverageOverISOBand.Value;
        }

        void CRTA_FFTSizeChanging(Object Target, CallReason callReason)
        {
        }

        void RTA_IsPowerSpectrumChanged(Object Target, CallReason callReason)
        {
            // The volatile copy is updated whether or not a peak array exists.
            AsyncIsPowerSpectrum = __IsPowerSpectrum.Value;
            // Unlike ResetSpectrum, this refill ignores SpectrumSize and IsNotResponse, covers the
            // whole array, and leaves SpectrumMax and SpectrumFlatness as they were.
            if (__PeakSpectrum.Value != null)
            {
                for (int i = 0; i < __PeakSpectrum.Value.Length; i++)
                {
                    __PeakSpectrum.Value[i] = -120.0;
                }
            }
        }

        void RTA_PeakHoldTimeChanged(Object Target, CallReason callReason)
        {
        }
        private long CRTA_SampleRateChangingToken;
        private long CRTA_SampleRateChangedToken;
        private long CRTA_IsActiveChangedToken;
        private long CRTA_AverageChangedToken;
        private long CRTA_BandsChangingToken;
        private long CRTA_BandsChangedToken;
        private long CRTA_OctaveResolutionChangingToken;
        private long CRTA_OctaveResolutionChangedToken;
        private long CRTA_CalculateSPLChangingToken;
        private long CRTA_CalculateSPLChangedToken;
        private long CRTA_IsSPLAWeightingChangingToken;
        private long CRTA_IsSPLAWeightingChangedToken;
        private long CRTA_IsSPLCWeightingChangingToken;
        private long CRTA_IsSPLCWeightingChangedToken;

        /// <summary>
        /// Field-backed like IsUWPHosted, so setting it triggers no handler or notification.
        /// </summary>
        public bool BufferReady
        {
            get { return __BufferReady; }
            set { __BufferReady = value; }
        }
        bool __BufferReady;
        public bool BufferReady_DefaultValue
        {
            get { return __BufferReady_DefaultValue; }
        }
        static bool __BufferReady_DefaultValue = false;

        /// <summary>
        /// Guards IdleTimer_Tick so a tick arriving during AsyncReadSpectrum does not start a
        /// second read.
        /// </summary>
        volatile bool insideAsyncReadSpectrum = false;
        public void OnIdle()
        {
        }

        /// <summary>
        /// When no read is in progress, it marks one as running, reads the spectrum, clears the
        /// mark, and then calls RefreshDisplay. The refresh happens after the guard is lowered, so
        /// only the read itself is protected.
        /// </summary>
        public void IdleTimer_Tick(object sender, object param)
        {
            if (!insideAsyncReadSpectrum)
            {
                insideAsyncReadSpectrum = true;
                AsyncReadSpectrum(null);
                insideAsyncReadSpectrum = false;
                RefreshDisplay(null);
            }
        }

        /// <summary>
        /// Starting and stopping both do nothing but ResetSpectrum, so the peak array returns to
        /// -120 under the same conditions either way.
        /// </summary>
        public void StartAnalyze()
        {
            ResetSpectrum();
        }

        public void StopAnalyze()
        {
            ResetSpectrum();
        }

        private long CRTA_HzScaleChangingToken;
        private long CRTA_HzScaleChangedToken;
        private long CRTA_SpectrumSizeChangingToken;
        private long CRTA_SpectrumSizeChangedToken;
        private long CRTA_IsActiveChanging1Token;
        private long CRTA_IsActiveChanged1Token;
        private long CRTA_AutoUpdateSpectrumChangingToken;
        private long CRTA_AutoUpdateSpectrumChangedToken;
        private EventRegistrationToken IdleTimerTickToken;
        private long CRTA_SpectrumPollIntervalChangingToken;
        private long CRTA_SpectrumPollIntervalChangedToken;
        private long CRTA_FFTFrameBufferSizeChangingToken;
        private long CRTA_FFTFrameBufferSizeChangedToken;
        private long RTA_AverageOverISOBandChangedToken;
        private long CRTA_FFTSizeChangingToken;
        private long RTA_FFTSizeChangedToken;
        private long RTA_IsPowerSpectrumChangedToken;
        private long RTA_PeakHoldTimeChangedToken;

        /// <summary>
        /// Raised while the poll interval is being replaced and lowered again once the timer
        /// restarts.
        /// </summary>
        bool SkipInsideAsyncSpectrumFunc = false;
        /// <summary>
        /// Polled by the spin loop in CRTA_SpectrumPollIntervalChanging. It is volatile so each
        /// pass of the loop rereads it.
        /// </summary>
        volatile bool IsInsideAsyncSpectrumFunc = false;

        double SPLLevelRMSA1 = 0.0;
        double SPLLevelRMSY1 = 0.0;
        /// <summary>
        /// Timer proxy whose Interval, Tick, Start and Stop the poll-interval handlers use. It must
        /// be non-null before SpectrumPollInterval is set to a non-zero value.
        /// </summary>
        IDispatcherTimerProxy IdleTimer;
        /// <summary>
        /// Calls fix() only for an explicit dispose. With disposing false, it does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                fix();
            }
        }
        /// <summary>
        /// Runs the disposing path and then tells the runtime to skip finalization for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
