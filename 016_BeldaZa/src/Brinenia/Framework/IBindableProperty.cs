/*
 * Declares how framework code reads, sets and watches one property on any owner using object
 * values, so properties of every value type can be handled alike. Each per-owner member takes the
 * owner explicitly.
 */
using System;
using System.ComponentModel;

namespace Brinenia.Framework
{
    /// <summary>
    /// The untyped view of a property descriptor (BindableProperty&lt;T&gt;). Per-owner state lives
    /// in the owner's core, reached through GetInnerCore or the owner-taking members.
    /// </summary>
    internal interface IBindableProperty
    {
        string Name { get; }
        BindablePropertyFlags Flags { get; }
        /// <summary>
        /// DefaultValue and AttachedIndex can be set, unlike the other descriptor members;
        /// GetDefaultValue asks for the default on a given owner.
        /// </summary>
        object DefaultValue { get; set; }
        int AttachedIndex { get; set; }
        Type ValueType { get; }
        Type OwnerType { get; }
        bool ValueIsModel { get; }
        PropertyChangedEventArgs PropertyChangedEventArgs { get; }
        GetInnerCoreDelegate GetInnerCore { get; }

        object GetValue(IPropertyOwner Owner);
        object GetNewValue(IPropertyOwner Owner);
        object GetDefaultValue(IPropertyOwner Owner);
        ValueChangeResult SetValue(IPropertyOwner Owner, object Value);
        ValueChangeResult SetNewValue(IPropertyOwner Owner, object NewValue);
        void BeforeApplyNewValue(IPropertyOwner Owner);
        void ApplyNewValue(IPropertyOwner Owner);
        BindablePropertyFlags GetFlags(IPropertyOwner Owner);
        string ToString(object Context);

        /// <summary>
        /// Each Add returns an int and takes a position that defaults to Last. The matching Remove
        /// takes the same handler and Parameter but no handle, unlike the collection's RemoveReset,
        /// which also takes a CallbackHandle.
        /// </summary>
        int AddReset(IPropertyOwner Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last);
        void RemoveReset(IPropertyOwner Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null);
        int AddSet(IPropertyOwner Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last);
        void RemoveSet(IPropertyOwner Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null);
    }
}
