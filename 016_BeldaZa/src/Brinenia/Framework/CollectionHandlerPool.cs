/*
 * Delivers collection-change notifications to handlers kept in a pooled array of callback structs,
 * whose base is built with 8 passed to its constructor. One overload calls the single handler at a
 * given handle. The other walks a linked chain of handles through each entry's NextCallbackHandle
 * until it reaches 0.
 */
namespace Brinenia.Framework
{
    internal class CollectionHandlerPool<TCollection> : CallbackStructPool<CollectionHandler<TCollection>>
        where TCollection : class, IBindableCollection
    {
        public CollectionHandlerPool() : base(8)
        {
        }

        public void Notify(int CallbackHandle, TCollection Collection, int Index, int OldIndex, CollectionHandlerCallReason CallReason)
        {
            ref CallbackStruct<CollectionHandler<TCollection>> Struct = ref Structs[CallbackHandle];
            Struct.Handler.Invoke(Collection, Index, OldIndex, Struct.Parameter, CallReason);
        }

        public void Notify(ref CallbackList Handlers, TCollection Collection, int Index, int OldIndex, CollectionHandlerCallReason CallReason)
        {
            // The do-while invokes before testing, so a caller must pass a list whose current
            // handle is nonzero; the cursor is advanced through the ref parameter and ends at 0.
            do
            {
                ref CallbackStruct<CollectionHandler<TCollection>> Struct = ref Structs[Handlers.CurrentCallbackHandle];
                // The next handle is saved before the handler runs, so the walk follows the link
                // as it stood before the call.
                Handlers.CurrentCallbackHandle = Structs[Handlers.CurrentCallbackHandle].NextCallbackHandle;
                Struct.Handler.Invoke(Collection, Index, OldIndex, Struct.Parameter, CallReason);
            }
            while (Handlers.CurrentCallbackHandle != 0);
        }
    }
}
