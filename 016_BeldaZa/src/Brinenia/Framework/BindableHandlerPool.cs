namespace Brinenia.Framework
{
    /// <summary>
    /// The owner-independent side of a handler pool: notifying a list and removing one callback
    /// (optionally calling it once more with a removal reason).
    /// </summary>
    internal interface IBindableHandlerPool<TProperty, TCallReason>
    {
        void Notify(ref CallbackList Handlers, TProperty Property, TCallReason CallReason);
        void Remove(ref CallbackList Handlers, int CallbackHandle, bool InvokeCallback, TProperty Property);
    }

    /// <summary>
    /// The typed side of a handler pool. Covariant in TOwner: a pool made for a derived owner
    /// serves handlers written for any of its base types or interfaces.
    /// </summary>
    internal interface IBindableHandlerPoolT<out TOwner, TProperty, TCallReason>
    {
        int Add(ref CallbackList Handlers, BindableHandler<TOwner, TProperty, TCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last);
        int FindCallback(ref CallbackList Handlers, BindableHandler<TOwner, TProperty, TCallReason> Handler, object Parameter);
        void Remove(ref CallbackList Handlers, int CallbackHandle);
        void Notify(ref CallbackList Handlers, TProperty Property, TCallReason CallReason);
    }

    /// <summary>
    /// The pool a property owner hands to its property cores.
    /// </summary>
    internal interface IPropertyHandlerPool : IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>
    {
    }

    /// <summary>
    /// A callback pool bound to one owner, which every handler receives as its first argument.
    /// </summary>
    internal class BindableHandlerPool<TOwner, TProperty, TCallReason> : CallbackStructPool<BindableHandler<TOwner, TProperty, TCallReason>>, IBindableHandlerPoolT<TOwner, TProperty, TCallReason>
        where TOwner : class
    {
        public TOwner Owner;

        public BindableHandlerPool(int Capacity) : base(Capacity)
        {
        }

        /// <summary>
        /// Calls the list from CurrentCallbackHandle to its end, in the order the callbacks were
        /// added. The cursor moves on before each call, so a handler may remove itself, and a
        /// nested pass over the same list (started by a handler) ends this one too.
        /// </summary>
        public void Notify(ref CallbackList Handlers, TProperty Property, TCallReason CallReason)
        {
            while (Handlers.CurrentCallbackHandle != 0)
            {
                ref CallbackStruct<BindableHandler<TOwner, TProperty, TCallReason>> Struct = ref Structs[Handlers.CurrentCallbackHandle];
                Handlers.CurrentCallbackHandle = Struct.NextCallbackHandle;
                Struct.Handler.Invoke(Owner, Property, Struct.Parameter, CallReason);
            }
        }
    }
}
