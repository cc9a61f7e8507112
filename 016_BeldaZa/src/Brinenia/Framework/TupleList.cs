/*
 * A list of two-value tuples whose Add overload builds the tuple from both values.
 */
using System;
using System.Collections.Generic;

namespace Brinenia.Framework
{
    internal class TupleList<T1, T2> : List<Tuple<T1, T2>>
    {
        public void Add(T1 item, T2 item2) => Add(new Tuple<T1, T2>(item, item2));
    }
}
