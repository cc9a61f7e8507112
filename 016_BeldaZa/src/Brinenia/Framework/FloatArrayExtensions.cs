/*
 * Widens a float array into a new double array, returning null for null input.
 */
namespace Brinenia.Framework
{
    using global::System;
    using global::System.IO;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Brinenia.Framework.My.Foundation;
    using global::Brinenia.Framework.Android.Runtime;
    using global::System.Threading.Tasks;
    using global::System.Threading;

    internal static class FloatArrayExtensions
    {
        public static double[] ToDoubleArray(this float[] FloatArray)
        {
            if (FloatArray == null)
            {
                return null;
            }
            var NewDoubles = new double[FloatArray.Length];
            for (var i = 0; i < NewDoubles.Length; i++)
            {
                // Widening is exact but keeps float rounding, so 0.1f becomes 0.100000001490116.
                NewDoubles[i] = FloatArray[i];
            }
            return NewDoubles;
        }
    }
}
