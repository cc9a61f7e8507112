/*
 * Linear first-match searches over read-only lists, by IEquatable equality or by a predicate,
 * returning -1 when no element matches.
 */
using System;
using System.Collections.Generic;

namespace Brinenia.Framework
{
    internal static class IReadOnlyListExtensions
    {
        /// <summary>
        /// Equals is called on the list element, so a null element of a reference type throws.
        /// </summary>
        public static int IndexOf<T>(this IReadOnlyList<T> list, T item) where T : IEquatable<T>
        {
            for (int I = 0; I < list.Count; I++)
                if (list[I].Equals(item))
                    return I;

            return -1;
        }

        public static int IndexOf<T>(this IReadOnlyList<T> list, Func<T, bool> predicate)
        {
            for (int I = 0; I < list.Count; I++)
                if (predicate(list[I]))
                    return I;

            return -1;
        }
    }
}
