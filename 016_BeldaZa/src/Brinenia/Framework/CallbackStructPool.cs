using System;

namespace Brinenia.Framework
{
    /// <summary>
    /// The head of one callback list kept in a CallbackStructPool. Handles are slot numbers in the
    /// pool; 0 means none. CurrentCallbackHandle is the next callback a notification pass will
    /// call, 0 when no pass is pending.
    /// </summary>
    internal struct CallbackList
    {
        public int FirstCallbackHandle;
        public int CurrentCallbackHandle;
    }

    /// <summary>
    /// One slot of a pool: the handler, its parameter and the handle of the next callback in the
    /// same list (0 at the end).
    /// </summary>
    internal struct CallbackStruct<THandler>
    {
        public THandler Handler;
        public object Parameter;
        public int NextCallbackHandle;
    }

    /// <summary>
    /// Stores the callbacks of many lists in one array; each list is a chain of slots linked by
    /// NextCallbackHandle and runs in the order the callbacks were added. Slot 0 is never used, so
    /// a handle of 0 means "no callback". Freed slots are chained through NextCallbackHandle too
    /// and reused.
    /// </summary>
    internal class CallbackStructPool<THandler> where THandler : class
    {
        public CallbackStruct<THandler>[] Structs;
        private int FirstFreeHandle;
        private int UsedCount = 1;

        public CallbackStructPool(int Capacity)
        {
            Structs = new CallbackStruct<THandler>[Math.Max(2, Capacity)];
        }

        private int Allocate()
        {
            int Handle;
            if (FirstFreeHandle != 0)
            {
                Handle = FirstFreeHandle;
                FirstFreeHandle = Structs[Handle].NextCallbackHandle;
            }
            else
            {
                if (UsedCount == Structs.Length)
                    Array.Resize(ref Structs, Structs.Length * 2);
                Handle = UsedCount++;
            }
            Structs[Handle].NextCallbackHandle = 0;
            return Handle;
        }

        /// <summary>
        /// Adds a callback to the end (or the front) of the list and returns its handle.
        /// </summary>
        public int Add(ref CallbackList Handlers, THandler Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            int Handle = Allocate();
            Structs[Handle].Handler = Handler;
            Structs[Handle].Parameter = Parameter;
            if (AddPosition == CallbackAddPosition.First || Handlers.FirstCallbackHandle == 0)
            {
                Structs[Handle].NextCallbackHandle = Handlers.FirstCallbackHandle;
                Handlers.FirstCallbackHandle = Handle;
            }
            else
            {
                int Last = Handlers.FirstCallbackHandle;
                while (Structs[Last].NextCallbackHandle != 0)
                    Last = Structs[Last].NextCallbackHandle;
                Structs[Last].NextCallbackHandle = Handle;
            }
            return Handle;
        }

        /// <summary>
        /// Returns the handle of the first callback in the list with this handler and parameter,
        /// or 0.
        /// </summary>
        public int FindCallback(ref CallbackList Handlers, THandler Handler, object Parameter)
        {
            for (int Handle = Handlers.FirstCallbackHandle; Handle != 0; Handle = Structs[Handle].NextCallbackHandle)
            {
                if (Equals(Structs[Handle].Handler, Handler) && Equals(Structs[Handle].Parameter, Parameter))
                    return Handle;
            }
            return 0;
        }

        /// <summary>
        /// Unlinks a callback from its list; the slot keeps its handler and parameter until Free.
        /// A pending notification pass that was about to call it moves on to the next one.
        /// </summary>
        public void _Remove(ref CallbackList Handlers, int CallbackHandle)
        {
            if (CallbackHandle == 0)
                return;
            int Next = Structs[CallbackHandle].NextCallbackHandle;
            if (Handlers.FirstCallbackHandle == CallbackHandle)
            {
                Handlers.FirstCallbackHandle = Next;
            }
            else
            {
                for (int Handle = Handlers.FirstCallbackHandle; Handle != 0; Handle = Structs[Handle].NextCallbackHandle)
                {
                    if (Structs[Handle].NextCallbackHandle == CallbackHandle)
                    {
                        Structs[Handle].NextCallbackHandle = Next;
                        break;
                    }
                }
            }
            if (Handlers.CurrentCallbackHandle == CallbackHandle)
                Handlers.CurrentCallbackHandle = Next;
        }

        /// <summary>
        /// Clears a slot unlinked by _Remove and gives it back for reuse.
        /// </summary>
        public void Free(int CallbackHandle)
        {
            if (CallbackHandle == 0)
                return;
            Structs[CallbackHandle].Handler = null;
            Structs[CallbackHandle].Parameter = null;
            Structs[CallbackHandle].NextCallbackHandle = FirstFreeHandle;
            FirstFreeHandle = CallbackHandle;
        }

        /// <summary>
        /// Unlinks and frees a callback; a handle of 0 does nothing.
        /// </summary>
        public void Remove(ref CallbackList Handlers, int CallbackHandle)
        {
            if (CallbackHandle == 0)
                return;
            _Remove(ref Handlers, CallbackHandle);
            Free(CallbackHandle);
        }
    }
}
