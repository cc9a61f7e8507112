/*
 * Treats a jagged array as a channel-by-sample buffer in which every channel is taken to have
 * channel 0's length. It allocates, clones, measures and fills such buffers. Most helpers return
 * the outer array for chaining. The count helpers return 0 for a null array.
 */
using System;

namespace Brinenia.Framework
{
    internal static class JaggedArrayExtensions
    {
        #region General

        /// <summary>
        /// Every slot gets a fresh sub-array, and any existing one is replaced.
        /// </summary>
        public static T[][] AllocateSubArrays<T>(this T[][] JaggedArray, int SubArraysLength)
        {
            for (int Ch = 0; Ch < JaggedArray.Length; Ch++)
                JaggedArray[Ch] = new T[SubArraysLength];

            return JaggedArray;
        }

        /// <summary>
        /// Each new channel takes source channel 0's length. An empty source yields an empty result
        /// without touching index 0.
        /// </summary>
        public static T[][] Clone<T>(this T[][] SourceJaggedArray, bool CopyContents)
        {
            T[][] JaggedArray = new T[SourceJaggedArray.Length][];

            for (int Ch = 0; Ch < JaggedArray.Length; Ch++)
            {
                JaggedArray[Ch] = new T[SourceJaggedArray[0].Length];

                if (CopyContents)
                    for (int i = 0; i < SourceJaggedArray[0].Length; i++)
                        JaggedArray[Ch][i] = SourceJaggedArray[Ch][i];
            }

            return JaggedArray;
        }

        public static int ChannelCount<T>(this T[][] JaggedArray) => JaggedArray == null ? 0 : JaggedArray.Length;

        public static int SampleCount<T>(this T[][] JaggedArray) => JaggedArray == null || JaggedArray.Length == 0 ? 0 : JaggedArray[0].Length;

        public static T[][] Set<T>(this T[][] JaggedArray, T Value)
        {
            if (JaggedArray != null)
                for (int Ch = 0; Ch < JaggedArray.Length; Ch++)
                    for (int i = 0; i < JaggedArray[0].Length; i++)
                        JaggedArray[Ch][i] = Value;

            return JaggedArray;
        }

        /// <summary>
        /// ValueFunc runs once per element in channel-major order, so a generator fills channel 0
        /// before channel 1.
        /// </summary>
        public static T[][] Set<T>(this T[][] JaggedArray, Func<T> ValueFunc)
        {
            if (JaggedArray != null)
                for (int Ch = 0; Ch < JaggedArray.Length; Ch++)
                    for (int i = 0; i < JaggedArray[0].Length; i++)
                        JaggedArray[Ch][i] = ValueFunc();

            return JaggedArray;
        }
        #endregion
    }
}
