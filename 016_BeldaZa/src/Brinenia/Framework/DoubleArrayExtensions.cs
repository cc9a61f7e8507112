/*
 * Converts double arrays to new float arrays element by element, narrowing each value with a cast.
 * ToFloatArray returns null for null input, while ToFloats reads the length of its argument
 * directly.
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

    internal static class DoubleArrayExtensions
    {
        public static float[] ToFloatArray(this double[] DoubleArray)
        {
            if (DoubleArray == null)
            {
                return null;
            }
            var NewFloats = new float[DoubleArray.Length];
            for (var i = 0; i < NewFloats.Length; i++)
            {
                // Values beyond the float range become infinity, and extra precision is rounded
                // away, so 0.1 becomes about 0.100000001.
                NewFloats[i] = (float)DoubleArray[i];
            }
            return NewFloats;
        }

        public static float[] ToFloats(this double[] DoubleArray)
        {
            var NewFloats = new float[DoubleArray.Length];
            for (var i = 0; i < NewFloats.Length; i++)
            {
                NewFloats[i] = (float)DoubleArray[i];
            }
            return NewFloats;
        }
    }
}
