/*
 * A handler pool for property owners, with 16 passed to its base constructor. Remove unlinks a
 * handle from a list and can optionally tell its handler that it is being removed. It then returns
 * the handle to the pool.
 */
namespace Brinenia.Framework
{
    internal class PropertyHandlerPool<TOwner> : BindableHandlerPool<TOwner, IBindableProperty, PropertyHandlerCallReason>, IPropertyHandlerPool
        where TOwner : class, IPropertyOwner
    {
        public PropertyHandlerPool() : base(16)
        {
        }

        public void Remove(ref CallbackList Handlers, int CallbackHandle, bool InvokeCallback, IBindableProperty Property)
        {
            _Remove(ref Handlers, CallbackHandle);

            if (InvokeCallback)
            {
                // The entry is read after unlinking but before Free, while it still holds the
                // handler and its parameter.
                ref CallbackStruct<BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason>> Struct = ref Structs[CallbackHandle];
                Struct.Handler.Invoke(Owner, Property, Struct.Parameter, PropertyHandlerCallReason.RemoveListener);
            }

            Free(CallbackHandle);
        }
    }
}
