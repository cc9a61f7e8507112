/*
 * Extension methods that copy into a new array the first Count elements, the last Count elements,
 * or every element from FromIndex onward.
 */
using System;

namespace Brinenia.Framework
{
    internal static class ArrayExtensions
    {
        public static T[] FirstElements<T>(this T[] Array, int Count)
        {
            T[] Result = new T[Count];
            for (int n = 0; n < Count; n++) Result[n] = Array[n];
            return Result;
        }

        public static T[] LastElements<T>(this T[] Array, int Count)
        {
            T[] Result = new T[Count];
            // The offset Length - Count selects the tail: for Length 5 and Count 2, indices 3 and
            // 4 are copied.
            for (int n = 0; n < Count; n++) Result[n] = Array[(Array.Length - Count) + n];
            return Result;
        }

        public static T[] TailElements<T>(this T[] Array, int FromIndex)
        {
            T[] Result = new T[Array.Length - FromIndex];
            for (int n = 0; n < Array.Length - FromIndex; n++) Result[n] = Array[FromIndex + n];
            return Result;
        }
    }
}
