/*
 * Tests the real-time analyser CRTA, driven by a timer fired by hand in place of a dispatcher
 * timer. The first test feeds a 1 kHz sine through the ReadBuffer event over three ticks and
 * checks which band gets the peak level. The other two set a band scale and check the band count
 * and the mapping between frequency and band index.
 */
using System;
using System.Linq;
using TALLALIO;
using Xunit;

namespace Tests.Engine
{
    public class AnalyserTests
    {
        /// <summary>
        /// Fire raises Tick on the calling thread, so each call runs one analyser step inside the
        /// test; Running records whether CRTA started or stopped the timer.
        /// </summary>
        private sealed class ManualTimer : IDispatcherTimerProxy
        {
            public TimeSpan Interval { get; set; }
            public bool Running;
            public void Start() { Running = true; }
            public void Stop() { Running = false; }
            public event EventHandler<object> Tick;
            public void Fire() { Tick?.Invoke(this, null); }
        }

        /// <summary>A 1 kHz sine at half scale is read through ReadBuffer while the analyser runs.</summary>
        [Fact]
        public void SineGivesItsBandTheHighestLevel()
        {
            var timer = new ManualTimer();
            var rta = new CRTA(timer) { SampleRate = 48000, FFTSize = 4096, Average = RTAAverage.RMS };
            long position = 0;
            rta.ReadBuffer += (r, inData, outData) =>
            {
                // inData holds 4-byte floats. Each sample takes its phase from position, so the
                // sine stays continuous across calls. For example, sample 12 is
                // 0.5·sin(2π·1000·12/48000) = 0.5·sin(π/2) = 0.5.
                int samples = inData.Length / 4;
                for (int i = 0; i < samples; i++, position++)
                    BitConverter.GetBytes((float)(0.5 * Math.Sin(2 * Math.PI * 1000.0 * position / 48000.0))).CopyTo(inData, i * 4);
                // Reports the bytes filled: the buffer length rounded down to a multiple of 4.
                return samples * 4;
            };

            // Setting IsActive must start the timer; the three manual ticks that follow are the
            // only analyser steps.
            rta.IsActive = true;
            Assert.True(timer.Running);
            for (int i = 0; i < 3; i++)
                timer.Fire();

            double[] bands = rta.Bands;
            double[] levels = rta.PeakSpectrum;
            // Bands holds band edges, so there is one level for each pair of neighbouring edges;
            // the loudest band's edges must bracket 1000 Hz.
            Assert.Equal(bands.Length - 1, levels.Length);
            int loudest = Array.IndexOf(levels, levels.Max());
            Assert.True(bands[loudest] <= 1000.0 && 1000.0 < bands[loudest + 1]);
            // Half scale is about −6 dB (20·log10 0.5), so the peak is expected between −10 and 0
            // dB, and the lowest band at least 60 dB below it.
            Assert.InRange(levels[loudest], -10.0, 0.0);
            Assert.True(levels[0] < levels[loudest] - 60.0);
            Assert.Equal(levels[loudest], rta.SpectrumMax, 6);
        }

        [Fact]
        public void OctaveBandScaleUsesTenOctaveBandsAroundOneKilohertz()
        {
            // With octave bands there are 10 levels, and band index 5 maps to 1000 Hz and back.
            var rta = new CRTA(new ManualTimer()) { hzScale = HzScale.OctaveBand };

            Assert.Equal(10, rta.SpectrumSize);
            Assert.Equal(1000.0, rta.BandIndexToFreq(5), 6);
            Assert.Equal(5.0, rta.FreqToBandIndex(1000.0), 6);
        }

        [Fact]
        public void OneFortyEighthScaleUsesTheOneFortyEighthBands()
        {
            var rta = new CRTA(new ManualTimer()) { hzScale = HzScale._1_48 };

            Assert.Equal(48, rta.OctaveResolution);
            // One level for each pair of neighbouring entries in the 1/48 table, hence one fewer
            // than the table length.
            Assert.Equal(CRTA.OctaveBands_1_48.Length - 1, rta.SpectrumSize);
        }
    }
}
