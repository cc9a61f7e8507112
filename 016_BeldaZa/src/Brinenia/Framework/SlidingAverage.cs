/*
 * Keeps a running sum and count of doubles and reports their mean over every value added since the
 * last Reset, not over a window.
 */
using System.Diagnostics;

namespace Brinenia.Framework
{
    [DebuggerDisplay("SlidingAverage : Average = {Average},  Immediate = {Immediate}")]
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    class SlidingAverage
    {
        public int ValueCount
        {
            get;
            private set;
        }

        private double _ValueSum;
        public double ValueSum
        {
            get { return _ValueSum; }
        }

        public double Average
        {
            get
            {
                // With no values the mean is 0 rather than a division by zero; after adding 2 and
                // 4, Average is 6 / 2 = 3.
                if (ValueCount == 0)
                    return 0;
                return _ValueSum / ValueCount;
            }
        }
        public SlidingAverage()
        {
            Reset();
        }
        public void Reset()
        {
            this.ValueCount = 0;
            this._ValueSum = 0;
        }
        public void AddValue(double Value)
        {
            this._ValueSum += Value;
            this.ValueCount += 1;
            // A NaN or infinite sum restarts at zero, while the count keeps this value.
            if (double.IsNaN(_ValueSum) || double.IsInfinity(_ValueSum))
            {
                _ValueSum = 0;
            }

        }
    }

}
