namespace Brinenia.Framework
{
    /// <summary>
    /// A property handler: the owner, the property, the parameter given when the handler was
    /// added, and why it is called. Contravariant, so a handler for a base owner type (e.g.
    /// IPropertyOwner) can be stored where a derived owner's handler is expected.
    /// </summary>
    internal delegate void BindableHandler<in TOwner, in TProperty, in TCallReason>(TOwner Owner, TProperty Property, object Parameter, TCallReason CallReason);

    /// <summary>
    /// A collection handler: the collection, the item's index (and previous index for a move),
    /// the parameter given when the handler was added, and why it is called.
    /// </summary>
    internal delegate void CollectionHandler<in TCollection>(TCollection Collection, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason);

    /// <summary>
    /// Returns the owner's stored core of a property by reference.
    /// </summary>
    internal delegate ref BindablePropertyCore<TValue> GetCoreDelegateT<TValue>(IPropertyOwner Owner, IBindableProperty Property);

    internal delegate ref BindablePropertyInnerCore GetInnerCoreDelegate(IPropertyOwner Owner, IBindableProperty Property);

    internal delegate bool EqualsDelegate<TValue>(TValue a, TValue b);

    /// <summary>
    /// Runs an action on the thread the dispatcher belongs to (for example by posting it to the UI
    /// thread).
    /// </summary>
    internal delegate void ActionAsyncInvoker(System.Action Action);
}
