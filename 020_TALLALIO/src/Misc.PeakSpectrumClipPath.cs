using System;

namespace TALLALIO
{
    public sealed partial class Misc
    {
        /// <summary>
        /// Describes the area under a peak spectrum as one closed figure in a Width x Height box:
        /// it starts at the bottom left, runs through one point per band (evenly spaced, -120 dB at
        /// the bottom, 0 dB at the top, values clamped to that range) and closes along the bottom.
        /// A null or empty spectrum gives no figure.
        /// </summary>
        public static void PeakSpectrumToClipPath(double[] PeakSpectrum, double Width, double Height, BuildPathCallback Callback)
        {
            if (PeakSpectrum == null || PeakSpectrum.Length == 0)
            {
                return;
            }
            Callback(0f, (float)Height, BuildPathCallbackOp.BEGIN_FIGURE);
            int count = PeakSpectrum.Length;
            for (int i = 0; i < count; i++)
            {
                double x = count == 1 ? Width : i * Width / (count - 1);
                double level = (Math.Min(Math.Max(PeakSpectrum[i], -120.0), 0.0) + 120.0) / 120.0;
                Callback((float)x, (float)(Height * (1.0 - level)), BuildPathCallbackOp.LINE_TO);
            }
            Callback((float)Width, (float)Height, BuildPathCallbackOp.LINE_TO);
            Callback(0f, (float)Height, BuildPathCallbackOp.CLOSE_FIGURE);
        }
    }
}
