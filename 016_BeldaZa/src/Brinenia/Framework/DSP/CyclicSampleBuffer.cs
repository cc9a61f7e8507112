/*
 * Keeps the latest MaxCount float samples in a ring, overwriting the oldest, and copies the most
 * recent ones into a double array in time order.
 */
#define DEV

using Brinenia.Framework.My.Foundation;

namespace Brinenia.Framework.DSP
{
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    class CyclicSampleBuffer
    {
        private float[] Samples;
        private int WritePos;

        public CyclicSampleBuffer(int MaxCount)
        {
            this.Samples = new float[MaxCount];
            this.WritePos = 0;
        }

        public void Write(float Sample)
        {
            this.Samples[this.WritePos] = Sample;
            this.WritePos = (this.WritePos + 1) % this.Samples.Length;
        }

        public void Retrieve(double[] Samples, int SampleCount)
        {
            var ReadPos = this.WritePos;

            // Walks backward from the newest sample; with MaxCount 4 after writing a through e,
            // Retrieve of 3 gives c, d, e.
            for (int n = SampleCount - 1; n >= 0; n--)
            {
                ReadPos--;
                if (ReadPos < 0) ReadPos = this.Samples.Length - 1;
                Samples[n] = this.Samples[ReadPos];
            }
        }

        public void Clear()
        {
            this.WritePos = 0;
        }
    }
}
