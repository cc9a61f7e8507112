using System;

namespace Brinenia.Framework
{
    /// <summary>
    /// Why a property handler is being called: a value change, its own registration or removal,
    /// or a direct/indirect call made by a binding.
    /// </summary>
    internal enum PropertyHandlerCallReason
    {
        ValueChange,
        AddListener,
        RemoveListener,
        Direct,
        Indirect
    }

    /// <summary>
    /// Why a collection handler is being called.
    /// </summary>
    internal enum CollectionHandlerCallReason
    {
        ItemAdded,
        ItemRemoved,
        ItemMoved,
        AddListener,
        RemoveListener
    }

    /// <summary>
    /// Where a new callback goes in its list: called after (Last) or before (First) the ones
    /// already there.
    /// </summary>
    internal enum CallbackAddPosition
    {
        Last,
        First
    }

    /// <summary>
    /// State of a property core while a new value is set. Coerce is the resting state and must be
    /// the zero value, since a core starts zeroed.
    /// </summary>
    internal enum ValueStatus
    {
        Coerce,
        Coercing,
        _Coercing,
        LockValue,
        NotifyChanged
    }

    internal enum ValueChangeResult
    {
        Accepted,
        Ignored
    }

    /// <summary>
    /// XmlIgnore holds both the serialize and the deserialize bit, so a test for either bit sees
    /// it. Normal is the plain behaviour and adds no bit.
    /// </summary>
    [Flags]
    internal enum BindablePropertyFlags
    {
        None = 0,
        Normal = 0,
        Dispose = 1,
        Owned = 2,
        Trigger = 4,
        XmlSerializeIgnore = 8,
        XmlDeserializeIgnore = 16,
        XmlIgnore = XmlSerializeIgnore | XmlDeserializeIgnore,
        XmlCurrentItemIndexOnly = 32
    }
}
