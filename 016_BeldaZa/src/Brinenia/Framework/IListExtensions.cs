/*
 * Extension helpers for mutable lists: a linear equality search, a setter that grows the list, two
 * order-keeping inserts, removals that report each removed element to a callback, and a range
 * binary search. The key-based AddSorted relies on BinarySearch returning either a match index or
 * the complement of the insertion point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Brinenia.Framework
{
    internal static class IListExtensions
    {
        #region General

        public static int IndexOf<T>(this IReadOnlyList<T> list, T item) where T : IEquatable<T>
        {
            for (int I = 0; I < list.Count; I++)
                if (list[I].Equals(item))
                    return I;

            return -1;
        }

        /// <summary>
        /// Pads with default values until Count exceeds Index; for example, with Count 2 and Index
        /// 4, three defaults fill slots 2, 3 and 4, and then slot 4 is set.
        /// </summary>
        public static T SetAtGrow<T>(this IList<T> List, T Item, int Index)
        {
            while (List.Count <= Index)
                List.Add(default);
            
            List[Index] = Item;
            return Item;
        }

        /// <summary>
        /// Keeps Item in the order given by Reference. Each object before Item in Reference is
        /// looked up by reference, searching only past the previous match. Item goes after the last
        /// match, or at the end if nothing matches. With Reference [A,B,C], List [A,C] and Item B,
        /// A matches at 0, the walk stops at B, and B is inserted at 1.
        /// </summary>
        public static void AddSorted<T> (this IList<T> List, T Item, IEnumerable<object> Reference) where T : class
        {
            int LastIndex = -1;
            foreach (var Obj in Reference)
            {
                if (Obj == Item)
                    break;

                for (int I = LastIndex + 1; I < List.Count; I++)
                {
                    if (List[I] == Obj)
                    {
                        LastIndex = I;
                        break;
                    }
                }
            }

            // Inserts into the slot after the last match, so an existing element there is
            // shifted.
            if (LastIndex != -1)
                List.Insert(LastIndex + 1, Item);
            else
                List.Add(Item);
        }

        public static void RemoveAt<T> (this IList<T> List, int Index, Action<T> Action)
        {
            Action?.Invoke(List[Index]);
            List.RemoveAt(Index);
        }

        public static void Remove<T>(this IList<T> List, IEnumerable<T> Items) => Remove<T>(List, Items, null);
        /// <summary>
        /// Only the first occurrence of each item is removed, and items not in the list are
        /// skipped; the callback sees each element just before its removal.
        /// </summary>
        public static void Remove<T> (this IList<T> List, IEnumerable<T> Items, Action<T> Action)
        {
            foreach (var Item in Items)
            {
                var Index = List.IndexOf(Item);
                if (Index != -1)
                {
                    Action?.Invoke(List[Index]);
                    List.RemoveAt(Index);
                }
            }
        }

        /// <summary>
        /// On an exact match, Item goes in at the matched index, ahead of that equal element. It
        /// returns the position used.
        /// </summary>
        public static int AddSorted<TItem, TKey>(this IList<TItem> List, TItem Item, TKey Key, Func <TItem, TKey, int> Comparer)
        {
            int Index = BinarySearch(List, Key, Comparer);

            if (Index < 0)
                Index = ~Index;

            List.Insert(Index, Item);
            return Index;
        }

        // This function returns either the index of an exact match or the complement of the least index
        // greater than the specified key, i.e. ~IndexInsert The comparer function must stricly fulfill all
        // conditions of a linear ordered set, obviously.
        public static int BinarySearch<TItem, TKey>(this IList<TItem> List, TKey Key, Func<TItem, TKey, int> Comparer) => BinarySearch(List, 0, List.Count, Key, Comparer);

        /// <summary>
        /// Searches the slots from index to index+length-1. Comparer(item, key) is negative when
        /// the item sorts before the key. For [1,3,5] and key 4, the midpoints 1 and 2 leave L at
        /// 2, giving ~2, which is -3.
        /// </summary>
        public static int BinarySearch<TItem, TKey>(this IList<TItem> List, int index, int length, TKey Key, Func<TItem, TKey, int> Comparer)
        {
            int L = index;
            int U = index + length - 1;
            while (L <= U)
            {
                // Shifting binds looser than subtraction, so this is L plus half the gap, which
                // avoids overflowing L+U.
                int I = L + (U - L >> 1);
                int Cmp = Comparer(List[I], Key);
                if (Cmp == 0)
                    return I;
                if (Cmp < 0)
                    L = I + 1;
                else
                    U = I - 1;
            }
            return ~L;
        }
        #endregion
    }
}
