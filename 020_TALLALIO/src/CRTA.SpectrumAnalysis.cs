/*
 * Turns captured audio samples into a fractional-octave level spectrum. AsyncReadSpectrum pulls
 * interleaved 32-bit float samples through the ReadBuffer delegate, averages the channels to mono
 * and fills a frame. Each full frame goes to ProcessFrame, which windows it, runs the radix-2 FFT
 * and sums bin powers into the bands whose edges IsoBands builds and the Bands property holds.
 * Band levels, averaged as Average selects, become dB values merged with decaying held peaks and
 * published as PeakSpectrum, from which RefreshDisplay derives SpectrumMax and SpectrumFlatness.
 * The frame, window, FFTBufferPos and averaging sums persist between calls.
 */
using System;

namespace TALLALIO
{
    /// <summary>Level conversions of the analyser.</summary>
    internal static class MathEx
    {
        /// <summary>
        /// Converts decibels to an amplitude ratio at 20 dB per factor of ten: 0 dB gives 1.0, -6
        /// dB about 0.501 and 20 dB gives 10.
        /// </summary>
        internal static double DBToNorm(double DB)
        {
            return Math.Pow(10.0, DB / 20.0);
        }
    }

    /// <summary>Fractional-octave bands centred on 1 kHz, from 20 Hz to 20 kHz.</summary>
    internal static class IsoBands
    {
        /// <summary>Edges of the 1/24-octave bands, used by the scales that run at resolution 24.</summary>
        internal static readonly double[] OctaveBands = Edges(Generate(24.0));

        /// <summary>
        /// Band k is centred at 1000·2^(k/B), and k covers every integer whose centre lies within
        /// 20 Hz to 20 kHz. For B = 3, first = ceil(3·log2(0.02)) = ceil(-16.93) = -16 (about 24.8
        /// Hz) and last = floor(3·log2(20)) = floor(12.97) = 12 (16 kHz), which gives 29 bands.
        /// </summary>
        internal static IsoBand[] Generate(double BandsPerOctave)
        {
            int first = (int)Math.Ceiling(BandsPerOctave * Math.Log(20.0 / 1000.0, 2.0));
            int last = (int)Math.Floor(BandsPerOctave * Math.Log(20000.0 / 1000.0, 2.0));
            IsoBand[] bands = new IsoBand[last - first + 1];
            for (int k = first; k <= last; k++)
            {
                double center = 1000.0 * Math.Pow(2.0, k / BandsPerOctave);
                // Each edge lies half a band from the centre in log frequency, so neighbouring
                // bands share edges and each centre is the geometric mean of its two edges. For B
                // = 3 the factor is 2^(1/6) ≈ 1.1225, which gives 890.9 Hz to 1122.5 Hz around 1
                // kHz.
                double half = Math.Pow(2.0, 0.5 / BandsPerOctave);
                bands[k - first] = new IsoBand(center / half, center, center * half);
            }
            return bands;
        }

        /// <summary>The lower edge of every band followed by the upper edge of the last.</summary>
        internal static double[] Edges(IsoBand[] Bands)
        {
            // Bands must hold at least one band, because the final edge is read from
            // Bands[Bands.Length - 1]. The edges come out ascending because Generate emits bands
            // in rising order, and ProcessFrame's binary search depends on that.
            double[] edges = new double[Bands.Length + 1];
            for (int i = 0; i < Bands.Length; i++)
            {
                edges[i] = Bands[i].Lower;
            }
            // Only the last upper edge is added, because every other upper edge equals the next
            // band's lower edge; resolution 24 gives 239 bands and 240 edges.
            edges[Bands.Length] = Bands[Bands.Length - 1].Upper;
            return edges;
        }
    }

    public sealed partial class CRTA
    {
        static CRTA()
        {
            staticInit();
        }

        /// <summary>Band edges for the given number of bands per octave; N+1 edges give N bands.</summary>
        static double[] GenerateOctaveBands(double BandsPerOctave)
        {
            return IsoBands.Edges(IsoBands.Generate(BandsPerOctave));
        }

        /// <summary>
        /// Holds the mono samples gathered since the last full frame; its length is the FFT size,
        /// and FFTBufferPos is the next write index.
        /// </summary>
        private double[] frame;
        private double[] window;
        /// <summary>
        /// Holds a running power sum per band for RMS averaging, or a running maximum for Peak
        /// averaging.
        /// </summary>
        private double[] bandPowerSum;
        /// <summary>
        /// Counts the frames folded into bandPowerSum; when it is 0, the next ProcessFrame
        /// reallocates the sums and starts a fresh average.
        /// </summary>
        private int averagedFrames;

        /// <summary>
        /// The analyser reads samples through ReadBuffer (32-bit float, one value per channel) on
        /// each tick of the given timer, which runs every SpectrumPollInterval ms while IsActive.
        /// </summary>
        public unsafe CRTA(IDispatcherTimerProxy IdleTimer)
        {
            // The defaults are a 4096-point FFT at 48 kHz, mono input, a 1/3-octave scale, no
            // averaging, and the level readouts at -120, the floor that ProcessFrame clamps to.
            this.IdleTimer = IdleTimer;
            __SourceCategory = new SourceCategoryProperty(this, "SourceCategory", RTASourceCategory.Local);
            __ChannelConfig = new ChannelConfigProperty(this, "ChannelConfig", RTAChannelConfig.Mono);
            __PeakDecayRate = new DoubleProperty2(this, "PeakDecayRate", 0.0);
            __PeakHoldTime = new IntProperty2(this, "PeakHoldTime", 0);
            __IsPowerSpectrum = new BoolProperty(this, "IsPowerSpectrum", true);
            __AverageOverISOBand = new BoolProperty(this, "AverageOverISOBand", false);
            __hzScale = new HzScaleProperty(this, "hzScale", HzScale._1_3);
            __PeakSpectrum = new DoubleArrayProperty(this, "PeakSpectrum", null);
            __FFTSize = new IntProperty2(this, "FFTSize", 4096);
            __Average = new AverageProperty(this, "Average", RTAAverage.None);
            __SpectrumPollInterval = new IntProperty2(this, "SpectrumPollInterval", 0);
            __AverageString = new StringNotifyingProperty(this, "AverageString", null);
            __IsActive = new BoolProperty(this, "IsActive", false);
            __AutoUpdateSpectrum = new BoolProperty(this, "AutoUpdateSpectrum", true);
            __SpectrumSize = new IntProperty2(this, "SpectrumSize", 0);
            __Bands = new DoubleArrayProperty(this, "Bands", null);
            __OctaveResolution = new IntProperty2(this, "OctaveResolution", 0);
            __FirstCenterFreq = new DoubleProperty2(this, "FirstCenterFreq", 0.0);
            __SpectrumMax = new DoubleProperty2(this, "SpectrumMax", -120.0);
            __SpectrumFlatness = new DoubleProperty2(this, "SpectrumFlatness", 0.0);
            __SampleRate = new DoubleProperty2(this, "SampleRate", 48000.0);
            __FFTFrameBufferSize = new IntProperty2(this, "FFTFrameBufferSize", 0);
            __BufferOverflow = new BoolProperty(this, "BufferOverflow", false);
            __IsOctaveScale = new BoolProperty(this, "IsOctaveScale", false);
            __AutoCenter = new BoolProperty(this, "AutoCenter", false);
            __CalculateSPL = new BoolProperty(this, "CalculateSPL", false);
            __IsNotResponse = new BoolProperty(this, "IsNotResponse", false);
            __FFTFrameCountPerSecond = new IntProperty2(this, "FFTFrameCountPerSecond", 0);
            __SPLWeightingCurve = new DoubleArrayProperty(this, "SPLWeightingCurve", null);
            __SPLOffset = new DoubleProperty2(this, "SPLOffset", 0.0);
            __SPLLevelDB = new DoubleProperty2(this, "SPLLevelDB", -120.0);
            __SPLMaxLevelDB = new DoubleProperty2(this, "SPLMaxLevelDB", -120.0);
            __SPLMinLevelDB = new DoubleProperty2(this, "SPLMinLevelDB", -120.0);
            __splMeasurementType = new MeasurementTypeNotifyingProperty(this, "splMeasurementType", SPLMeasurementType.RMS);
            __IsSPLPeakMeasurement = new BoolProperty(this, "IsSPLPeakMeasurement", false);
            __IsSPLMaxMeasurement = new BoolProperty(this, "IsSPLMaxMeasurement", false);
            __IsSPLMinMeasurement = new BoolProperty(this, "IsSPLMinMeasurement", false);
            __splWeighting = new WeightingNotifyingProperty(this, "splWeighting", SPLWeighting.Z);
            __IsSPLAWeighting = new BoolProperty(this, "IsSPLAWeighting", false);
            __IsSPLCWeighting = new BoolProperty(this, "IsSPLCWeighting", false);

            // One PropertyCallback local is reused for every registration; each is passed by
            // address, and its token field receives the handle needed to remove it later.
            PropertyCallback callback = new PropertyCallback(CRTA_HzScaleChanging, null);
            __hzScale.Changing_Add(&callback, ref CRTA_HzScaleChangingToken, false);
            callback = new PropertyCallback(CRTA_HzScaleChanged, null);
            __hzScale.Changed_Add(&callback, ref CRTA_HzScaleChangedToken, true);
            callback = new PropertyCallback(CRTA_BandsChanged, null);
            __Bands.Changed_Add(&callback, ref CRTA_BandsChangedToken, true);
            callback = new PropertyCallback(CRTA_SpectrumPollIntervalChanging, null);
            __SpectrumPollInterval.Changing_Add(&callback, ref CRTA_SpectrumPollIntervalChangingToken, false);
            callback = new PropertyCallback(CRTA_SpectrumPollIntervalChanged, null);
            __SpectrumPollInterval.Changed_Add(&callback, ref CRTA_SpectrumPollIntervalChangedToken, true);
            callback = new PropertyCallback(CRTA_IsActiveChanged, null);
            __IsActive.Changed_Add(&callback, ref CRTA_IsActiveChangedToken, false);
            callback = new PropertyCallback(RTA_AverageOverISOBandChanged, null);
            __AverageOverISOBand.Changed_Add(&callback, ref RTA_AverageOverISOBandChangedToken, true);
            callback = new PropertyCallback(CRTA_FFTSizeChanging, null);
            __FFTSize.Changing_Add(&callback, ref CRTA_FFTSizeChangingToken, false);
            callback = new PropertyCallback(RTA_IsPowerSpectrumChanged, null);
            __IsPowerSpectrum.Changed_Add(&callback, ref RTA_IsPowerSpectrumChangedToken, true);
            callback = new PropertyCallback(RTA_PeakHoldTimeChanged, null);
            __PeakHoldTime.Changed_Add(&callback, ref RTA_PeakHoldTimeChangedToken, true);
            callback = new PropertyCallback(CRTA_IsSPLAWeightingChanging, null);
            __IsSPLAWeighting.Changing_Add(&callback, ref CRTA_IsSPLAWeightingChangingToken, false);
            callback = new PropertyCallback(CRTA_IsSPLCWeightingChanging, null);
            __IsSPLCWeighting.Changing_Add(&callback, ref CRTA_IsSPLCWeightingChangingToken, false);
            AsyncIsFirstBuffer = true;
        }

        /// <summary>Band index 0 is centred between the first two edges.</summary>
        void CRTA_BandsChanged(Object Target, CallReason callReason)
        {
            double[] bands = __Bands.Value;
            // Band 0's lower edge is its centre divided by the half-band factor, and the next edge
            // is the centre multiplied by it, so sqrt(edge0·edge1) recovers the centre:
            // sqrt(890.9·1122.5) ≈ 1000. With fewer than two edges the result is 0.
            FirstCenterFreq = bands != null && bands.Length > 1 ? Math.Sqrt(bands[0] * bands[1]) : 0.0;
        }

        /// <summary>Running starts polling every 20 ms and clears the held peaks; stopping ends polling.</summary>
        void CRTA_IsActiveChanged(Object Target, CallReason callReason)
        {
            if (__IsActive.Value)
            {
                StartAnalyze();
                // Zeroing the count makes the next ProcessFrame drop any RMS or Peak sums left
                // from an earlier run.
                averagedFrames = 0;
                SpectrumPollInterval = 20;
            }
            else
            {
                SpectrumPollInterval = 0;
                StopAnalyze();
            }
        }

        /// <summary>
        /// Reads one buffer of samples through ReadBuffer and adds them to the current FFT frame.
        /// Each full frame is windowed, transformed and summed into the bands; the band levels (dB,
        /// averaged as Average says) update the held peaks, which are published as a new
        /// PeakSpectrum array.
        /// </summary>
        void AsyncReadSpectrum(object param)
        {
            // The delegate is copied to a local so the null check and the call use the same
            // instance even if _ReadBuffer changes meanwhile.
            RTAReadBufferDelegate readBuffer = _ReadBuffer;
            if (SkipInsideAsyncSpectrumFunc || readBuffer == null)
            {
                return;
            }
            // The flag is cleared in finally, so an exception from the reader or the FFT still
            // leaves it false.
            IsInsideAsyncSpectrumFunc = true;
            try
            {
                int fftSize = __FFTSize.Value;
                int channels = __ChannelConfig.Value == RTAChannelConfig.Stereo ? 2 : 1;
                // A changed FFTSize reallocates frame and window and restarts FFTBufferPos at 0,
                // which discards any partial frame of the old size.
                if (frame == null || frame.Length != fftSize)
                {
                    frame = new double[fftSize];
                    window = new double[fftSize];
                    for (int i = 0; i < fftSize; i++)
                    {
                        // This is the periodic Hann window: w[0] = 0 and w[N/2] = 1, and the
                        // weights sum to N/2, which is 2048 for N = 4096.
                        window[i] = 0.5 - 0.5 * Math.Cos(2.0 * Math.PI * i / fftSize);
                    }
                    FFTBufferPos = 0;
                }
                // The buffers are sized for one full frame at 4 bytes per channel, so 4096 stereo
                // samples take 32768 bytes.
                byte[] inData = new byte[fftSize * channels * 4];
                byte[] outData = new byte[inData.Length];
                int count = readBuffer(this, inData, outData);
                // The byte count is capped at the buffer length and cut down to whole sample
                // frames, so 1600 bytes of stereo give 200 samples; a zero or negative count adds
                // nothing.
                int samples = Math.Min(count, inData.Length) / (4 * channels);
                for (int s = 0; s < samples; s++)
                {
                    double sample = 0.0;
                    // The interleaved channel values are summed and divided by the channel count,
                    // so stereo input becomes the mean of left and right.
                    for (int c = 0; c < channels; c++)
                    {
                        sample += BitConverter.ToSingle(inData, (s * channels + c) * 4);
                    }
                    frame[FFTBufferPos++] = sample / channels;
                    // One read can complete several frames or none; each completed frame is
                    // processed at once, and writing continues from index 0 of the same array.
                    if (FFTBufferPos == fftSize)
                    {
                        FFTBufferPos = 0;
                        ProcessFrame();
                    }
                }
            }
            finally
            {
                IsInsideAsyncSpectrumFunc = false;
            }
        }

        private void ProcessFrame()
        {
            double[] bands = __Bands.Value;
            int bandCount = __SpectrumSize.Value;
            // Without band edges or a positive SpectrumSize, the frame that was just consumed is
            // skipped.
            if (bands == null || bandCount <= 0)
            {
                return;
            }
            int n = frame.Length;
            double[] re = new double[n];
            double[] im = new double[n];
            double windowSum = 0.0;
            for (int i = 0; i < n; i++)
            {
                re[i] = frame[i] * window[i];
                windowSum += window[i];
            }
            FFT(re, im);

            // One-sided power, scaled so a full-scale sine carries about 0 dB in its band.
            double binHz = __SampleRate.Value / n;
            double[] power = new double[bandCount];
            int[] bins = new int[bandCount];
            // Bins 1 to n/2 - 1 are used, which skips DC and Nyquist. At 48 kHz with n = 4096 each
            // bin spans 11.72 Hz, so bin 85 lies at 996.1 Hz.
            for (int k = 1; k < n / 2; k++)
            {
                double f = k * binHz;
                // The search needs ascending edges. An exact match returns that edge's index;
                // otherwise ~band is the index of the first larger edge, and one less is the band
                // below it. At 1/3 octave the edges 890.9 and 1122.5 sit at indexes 16 and 17, so
                // 996.1 Hz gives ~band = 17 and band 16.
                int band = Array.BinarySearch(bands, f);
                band = band >= 0 ? band : ~band - 1;
                // Frequencies below the first edge give -1, and those at or above the last edge
                // give bandCount, so both are left out.
                if (band >= 0 && band < bandCount)
                {
                    // The factor 2 folds in the mirrored negative-frequency half, and dividing by
                    // windowSum squared removes the gain of the window and the transform length.
                    power[band] += 2.0 * (re[k] * re[k] + im[k] * im[k]) / (windowSum * windowSum);
                    bins[band]++;
                }
            }
            // With band averaging on, a band holds its mean bin power instead of the sum, so wide
            // bands no longer gain level from containing more bins. A band with no bins gets 0,
            // which becomes -120 dB.
            if (AsyncAverageOverISOBand)
            {
                for (int b = 0; b < bandCount; b++)
                {
                    power[b] = bins[b] > 0 ? power[b] / bins[b] : 0.0;
                }
            }

            if (bandPowerSum == null || bandPowerSum.Length != bandCount || averagedFrames == 0)
            {
                bandPowerSum = new double[bandCount];
                averagedFrames = 0;
            }
            averagedFrames++;
            double[] peak = __PeakSpectrum.Value;
            double[] newPeak = new double[bandCount];
            for (int b = 0; b < bandCount; b++)
            {
                double level;
                // RMS keeps the mean over all frames since the reset, so powers 1e-4 then 3e-4
                // give 2e-4, about -37 dB. Peak keeps the largest power seen so far, and any other
                // mode uses the current frame alone.
                switch (__Average.Value)
                {
                    case RTAAverage.RMS:
                        bandPowerSum[b] += power[b];
                        level = bandPowerSum[b] / averagedFrames;
                        break;
                    case RTAAverage.Peak:
                        bandPowerSum[b] = Math.Max(bandPowerSum[b], power[b]);
                        level = bandPowerSum[b];
                        break;
                    default:
                        level = power[b];
                        break;
                }
                // Zero power makes Log10 return negative infinity, which Max turns into -120.
                double db = Math.Max(-120.0, 10.0 * Math.Log10(level));
                // A held value drops by PeakDecayRate dB each frame, so a held -20 with rate 0.5
                // becomes -20.5 and still beats a new reading of -30. If there is no previous
                // array, or its length differs, the held value is -120 and the frame's own level
                // wins. Every published value is at least -120, because db is.
                double held = peak != null && peak.Length == bandCount ? peak[b] - __PeakDecayRate.Value : -120.0;
                newPeak[b] = Math.Max(db, held);
            }
            AsyncIsFirstBuffer = false;
            PeakSpectrum = newPeak;
        }

        /// <summary>In-place radix-2 FFT; the length must be a power of two.</summary>
        private static void FFT(double[] re, double[] im)
        {
            int n = re.Length;
            // The transform first applies a bit-reversal permutation, then runs log2(n) butterfly
            // passes. For n = 8, index 1 (001) swaps with 4 (100) and index 3 (011) with 6 (110);
            // the i < j test swaps each pair only once.
            for (int i = 1, j = 0; i < n; i++)
            {
                // This steps j in reversed bit order: set bits are cleared from the top bit down
                // until a clear bit is found, which is then set.
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            // Each pass merges blocks of length len/2 into blocks of length len, using twiddle
            // factors e^(-2πik/len).
            for (int len = 2; len <= n; len <<= 1)
            {
                double angle = -2.0 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
                        int a = i + k, b = i + k + len / 2;
                        double xr = re[b] * wr - im[b] * wi;
                        double xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }

        /// <summary>Publishes the maximum and the flatness of the current peak spectrum.</summary>
        void RefreshDisplay(object param)
        {
            double[] peak = __PeakSpectrum.Value;
            // Without a peak spectrum, SpectrumMax and SpectrumFlatness keep their previous
            // values.
            if (peak != null && peak.Length > 0)
            {
                // Starting at -120 matches the floor that ProcessFrame writes.
                double max = -120.0;
                foreach (double level in peak)
                {
                    max = Math.Max(max, level);
                }
                SpectrumMax = max;
                SpectrumFlatness = CalcSpectrumFlatness();
            }
        }

        /// <summary>Geometric over arithmetic mean of the band powers of the peak spectrum; 0 without one.</summary>
        double CalcSpectrumFlatness()
        {
            double[] peak = __PeakSpectrum.Value;
            if (peak == null || peak.Length == 0)
            {
                return 0.0;
            }
            double logSum = 0.0, sum = 0.0;
            foreach (double level in peak)
            {
                // Levels are turned back into powers as 10^(dB/10). The ratio is 1 for equal
                // levels and falls toward 0 as the levels spread: -10 and -30 dB give powers 0.1
                // and 0.001, a geometric mean of 0.01 over an arithmetic mean of 0.0505, about
                // 0.198. Levels written by ProcessFrame are at least -120 dB, so each power is at
                // least 1e-12 and Math.Log stays finite.
                double p = Math.Pow(10.0, level / 10.0);
                logSum += Math.Log(p);
                sum += p;
            }
            return Math.Exp(logSum / peak.Length) / (sum / peak.Length);
        }

        /// <summary>Stops the analyser and its timer.</summary>
        void fix()
        {
            // CRTA_IsActiveChanged is the handler registered for IsActive; on false it zeroes
            // SpectrumPollInterval and calls StopAnalyze.
            IsActive = false;
        }
    }
}
