/*
 * Fixed-size ring queue: Write appends an item and, once the buffer is full, drops the oldest one;
 * Retrieve copies items starting at the oldest without removing anything, and PushOut then
 * discards items from the front.
 */
#define DEV

using System;
using Brinenia.Framework.My.Foundation;

namespace Brinenia.Framework.DSP
{
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    class FIFO<T>
    {
        private T[] Samples;
        private int WritePos;
        private int ReadPos;
        public int Count;

        public FIFO(int MaxCount)
        {
            this.Samples = new T[MaxCount];
            this.Count = 0;
            this.WritePos = 0;
            this.ReadPos = 0;
        }

        public void Write(T item)
        {
            this.Samples[this.WritePos] = item;
            this.WritePos = (this.WritePos + 1) % this.Samples.Length;
            if (this.Count < this.Samples.Length)
            {
                this.Count++;
            }
            else
            {
                // When the buffer is full, the slot just written held the oldest item, so reading
                // restarts at WritePos; with MaxCount 3, writing a through d leaves b, c, d.
                this.ReadPos = this.WritePos;
            }
        }

        public void PushOut(int SampleCount)
        {
            this.ReadPos = (this.ReadPos + SampleCount) % this.Samples.Length;
            // Count clamps at 0 when more items are pushed out than the queue holds.
            this.Count = Math.Max(0, this.Count - SampleCount);
        }

        public void Retrieve(T[] data, int SampleCount)
        {
            var ReadPos2 = this.ReadPos;

            for (int n = 0; n < SampleCount; n++)
            {
                data[n] = this.Samples[ReadPos2];
                ReadPos2 = (ReadPos2 + 1) % this.Samples.Length;
            }
        }

        public void Clear()
        {
            this.Count = 0;
            this.WritePos = 0;
            this.ReadPos = 0;
        }
    }
}
