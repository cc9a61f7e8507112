/*
 * Exposes popup-visibility flags and one string on ModelBase as plain CLR properties, each backed
 * by its own BindablePropertyCore field, along with events that subscribers can use to hook each
 * stage of an update. A read returns the core's Value. A write calls SetValue with this model as
 * owner, so whatever coercion and notification the core performs runs on every assignment. Event
 * accessors hand handlers to the matching core. Coercing, Changing, Changed and
 * ListenerCountChanged go through its Inner object together with the property's static descriptor;
 * Reset and Set go straight to the core. Ref accessors return the backing field itself for code
 * that must act on the core directly.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Markup;

using Brinenia.Framework;
using TALLALIO;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        

        /// <summary>
        /// Set handlers for the message-popup flag are stored on the core itself, not on Inner, and
        /// no property descriptor is passed. The same null third argument is given on add and on
        /// remove, so a handler added here can be removed with identical arguments.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleSet { add { MessagePopup_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { MessagePopup_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        /// <summary>
        /// ListenerCountChanged is registered on Inner together with
        /// MessagePopup_IsVisibleProperty. The boolean is true when adding and false when removing,
        /// which is the same pairing the Coercing and Changed events use throughout this file.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleListenerCountChanged { add { MessagePopup_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, MessagePopup_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { MessagePopup_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, MessagePopup_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Returns a reference to the backing field, not its value. Anything done through the
        /// result acts on this model's stored core, and assigning through it replaces that field.
        /// The attribute keeps the accessor out of debugger variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _MessagePopup_IsVisible { get { return ref MessagePopup_IsVisiblePropertyCore; } }
        /// <summary>
        /// A string that sits alongside the message-popup flag and has a separate core of its own,
        /// so changing it raises none of the flag's events. The accessor adds no logic, which
        /// leaves any coercion or notification for this text to its core's SetValue.
        /// </summary>
        public string MessagePopup_IsVisibleName { get { return MessagePopup_IsVisibleNamePropertyCore.Value; } set { MessagePopup_IsVisibleNamePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Coercing handlers are added on Inner with MessagePopup_IsVisibleNameProperty as the
        /// descriptor, passing true on add and false on remove. The descriptor and the core must
        /// belong to the same property, or the handler will be tied to the wrong one.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameCoercing { add { MessagePopup_IsVisibleNamePropertyCore.Inner.AddCoercing(this, MessagePopup_IsVisibleNameProperty, value, null, true, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.Inner.RemoveCoercing(this, MessagePopup_IsVisibleNameProperty, value, null, false); } }
        /// <summary>
        /// Changing is the one event whose boolean is reversed: false when adding and true when
        /// removing. Every Changing event in this file keeps that order, so copy it exactly when
        /// adding a property.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameChanging { add { MessagePopup_IsVisibleNamePropertyCore.Inner.AddChanging(this, MessagePopup_IsVisibleNameProperty, value, null, false, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.Inner.RemoveChanging(this, MessagePopup_IsVisibleNameProperty, value, null, true); } }
        /// <summary>
        /// Changed uses the same true-on-add, false-on-remove pairing as Coercing, and it is
        /// registered on Inner with this string's descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameChanged { add { MessagePopup_IsVisibleNamePropertyCore.Inner.AddChanged(this, MessagePopup_IsVisibleNameProperty, value, null, true, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.Inner.RemoveChanged(this, MessagePopup_IsVisibleNameProperty, value, null, false); } }
        /// <summary>
        /// Reset bypasses Inner and takes no descriptor. Add and remove both pass null as the third
        /// argument, so removal matches the original registration.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameReset { add { MessagePopup_IsVisibleNamePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.RemoveReset(this, value, null); } }
        /// <summary>
        /// Set is registered directly on the string's core, following the same shape as the flag's
        /// Set event: no descriptor and a null third argument on both sides.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameSet { add { MessagePopup_IsVisibleNamePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.RemoveSet(this, value, null); } }
        /// <summary>
        /// Subscribing to or leaving this event goes through Inner with
        /// MessagePopup_IsVisibleNameProperty, using true when adding and false when removing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MessagePopup_IsVisibleNameListenerCountChanged { add { MessagePopup_IsVisibleNamePropertyCore.Inner.AddListenerCountChanged(this, MessagePopup_IsVisibleNameProperty, value, null, true, CallbackAddPosition.Last); } remove { MessagePopup_IsVisibleNamePropertyCore.Inner.RemoveListenerCountChanged(this, MessagePopup_IsVisibleNameProperty, value, null, false); } }
        /// <summary>
        /// Gives by-reference access to the string's core, so callers work on this model's field
        /// rather than a copy. The attribute hides it from debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _MessagePopup_IsVisibleName { get { return ref MessagePopup_IsVisibleNamePropertyCore; } }
        /// <summary>
        /// Flag for the About popup. Reads return About_IsVisiblePropertyCore.Value and writes go
        /// through its SetValue with this model as owner.
        /// </summary>
        public bool About_IsVisible { get { return About_IsVisiblePropertyCore.Value; } set { About_IsVisiblePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Starts the About flag's event wiring. Each of the six events below targets
        /// About_IsVisiblePropertyCore, and the Inner-based ones also pass About_IsVisibleProperty;
        /// mixing in another property's core or descriptor would route handlers elsewhere.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleCoercing { add { About_IsVisiblePropertyCore.Inner.AddCoercing(this, About_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.Inner.RemoveCoercing(this, About_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// As with every Changing event here, add passes false and remove passes true.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleChanging { add { About_IsVisiblePropertyCore.Inner.AddChanging(this, About_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.Inner.RemoveChanging(this, About_IsVisibleProperty, value, null, true); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleChanged { add { About_IsVisiblePropertyCore.Inner.AddChanged(this, About_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.Inner.RemoveChanged(this, About_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Reset goes to the core directly with a null third argument on both add and remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleReset { add { About_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleSet { add { About_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        /// <summary>
        /// Registered on Inner with the About descriptor: true when adding, false when removing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsVisibleListenerCountChanged { add { About_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, About_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { About_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, About_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Returns the About flag's core by reference for direct work on the stored field; the
        /// attribute hides it in the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _About_IsVisible { get { return ref About_IsVisiblePropertyCore; } }
        /// <summary>
        /// Flag for the new-profile popup, backed by NewProfile_IsVisiblePropertyCore. The getter
        /// returns the core's Value and the setter hands the value and this model to SetValue.
        /// </summary>
        public bool NewProfile_IsVisible { get { return NewProfile_IsVisiblePropertyCore.Value; } set { NewProfile_IsVisiblePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Coercing for the new-profile flag is registered on Inner with
        /// NewProfile_IsVisibleProperty, using true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleCoercing { add { NewProfile_IsVisiblePropertyCore.Inner.AddCoercing(this, NewProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.Inner.RemoveCoercing(this, NewProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// The reversed boolean again: false on add and true on remove, matching every other
        /// Changing accessor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleChanging { add { NewProfile_IsVisiblePropertyCore.Inner.AddChanging(this, NewProfile_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.Inner.RemoveChanging(this, NewProfile_IsVisibleProperty, value, null, true); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleChanged { add { NewProfile_IsVisiblePropertyCore.Inner.AddChanged(this, NewProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.Inner.RemoveChanged(this, NewProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Reset and the Set event below are stored on the core itself, with no descriptor and a
        /// null third argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleReset { add { NewProfile_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleSet { add { NewProfile_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        /// <summary>
        /// Listener-count handlers go through Inner with the new-profile descriptor, using the same
        /// true/false pairing as Changed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsVisibleListenerCountChanged { add { NewProfile_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, NewProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { NewProfile_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, NewProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Ref access to the new-profile core, hidden from debugger views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _NewProfile_IsVisible { get { return ref NewProfile_IsVisiblePropertyCore; } }
        /// <summary>
        /// Flag for the edit-profile popup, backed by EditProfile_IsVisiblePropertyCore and wired
        /// the same way as the other flags.
        /// </summary>
        public bool EditProfile_IsVisible { get { return EditProfile_IsVisiblePropertyCore.Value; } set { EditProfile_IsVisiblePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Every Inner-based event for this flag passes EditProfile_IsVisibleProperty. Add and
        /// remove must name the same core and descriptor so the handler can be found again.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleCoercing { add { EditProfile_IsVisiblePropertyCore.Inner.AddCoercing(this, EditProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.Inner.RemoveCoercing(this, EditProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Changing keeps the reversed pairing, false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleChanging { add { EditProfile_IsVisiblePropertyCore.Inner.AddChanging(this, EditProfile_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.Inner.RemoveChanging(this, EditProfile_IsVisibleProperty, value, null, true); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleChanged { add { EditProfile_IsVisiblePropertyCore.Inner.AddChanged(this, EditProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.Inner.RemoveChanged(this, EditProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Reset is stored on the core directly, with null passed as the third argument on both
        /// sides.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleReset { add { EditProfile_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleSet { add { EditProfile_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsVisibleListenerCountChanged { add { EditProfile_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, EditProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { EditProfile_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, EditProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Ref access to the edit-profile core, so callers act on the field itself; the attribute
        /// hides it in the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfile_IsVisible { get { return ref EditProfile_IsVisiblePropertyCore; } }
        /// <summary>
        /// Flag for the delete-profile popup. The value lives in
        /// DeleteProfile_IsVisiblePropertyCore and every write goes through its SetValue.
        /// </summary>
        public bool DeleteProfile_IsVisible { get { return DeleteProfile_IsVisiblePropertyCore.Value; } set { DeleteProfile_IsVisiblePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Coercing is added on Inner with DeleteProfile_IsVisibleProperty, passing true on add and
        /// false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleCoercing { add { DeleteProfile_IsVisiblePropertyCore.Inner.AddCoercing(this, DeleteProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.Inner.RemoveCoercing(this, DeleteProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Changing for this flag follows the reversed pairing: false when adding and true when
        /// removing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleChanging { add { DeleteProfile_IsVisiblePropertyCore.Inner.AddChanging(this, DeleteProfile_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.Inner.RemoveChanging(this, DeleteProfile_IsVisibleProperty, value, null, true); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleChanged { add { DeleteProfile_IsVisiblePropertyCore.Inner.AddChanged(this, DeleteProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.Inner.RemoveChanged(this, DeleteProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Reset and the Set event below bypass Inner and pass no descriptor, with null as the
        /// third argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleReset { add { DeleteProfile_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleSet { add { DeleteProfile_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsVisibleListenerCountChanged { add { DeleteProfile_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, DeleteProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { DeleteProfile_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, DeleteProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Ref access to the delete-profile core; the attribute hides it from debugger variable
        /// windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _DeleteProfile_IsVisible { get { return ref DeleteProfile_IsVisiblePropertyCore; } }
        /// <summary>
        /// Flag for the reset-profile popup, backed by ResetProfile_IsVisiblePropertyCore. Note
        /// that its Reset event below is the core's reset hook for this flag and is separate from
        /// the flag's own value.
        /// </summary>
        public bool ResetProfile_IsVisible { get { return ResetProfile_IsVisiblePropertyCore.Value; } set { ResetProfile_IsVisiblePropertyCore.SetValue(this, value); } }
        /// <summary>
        /// Inner registrations for this flag all pass ResetProfile_IsVisibleProperty, with true on
        /// add and false on remove except for Changing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleCoercing { add { ResetProfile_IsVisiblePropertyCore.Inner.AddCoercing(this, ResetProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.Inner.RemoveCoercing(this, ResetProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Changing again passes false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleChanging { add { ResetProfile_IsVisiblePropertyCore.Inner.AddChanging(this, ResetProfile_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.Inner.RemoveChanging(this, ResetProfile_IsVisibleProperty, value, null, true); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleChanged { add { ResetProfile_IsVisiblePropertyCore.Inner.AddChanged(this, ResetProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.Inner.RemoveChanged(this, ResetProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// ResetProfile_IsVisibleReset goes straight to the core with a null third argument. It
        /// fires for this flag's core only, not for any other flag's.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleReset { add { ResetProfile_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleSet { add { ResetProfile_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsVisibleListenerCountChanged { add { ResetProfile_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, ResetProfile_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { ResetProfile_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, ResetProfile_IsVisibleProperty, value, null, false); } }
        /// <summary>
        /// Ref access to the reset-profile core, hidden in the debugger like the other ref
        /// accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetProfile_IsVisible { get { return ref ResetProfile_IsVisiblePropertyCore; } }
        /// <summary>
        /// Flag for the reset-all popup. Like the others, it reads the core's Value and writes
        /// through SetValue with this model as owner, so assignments pass through the core rather
        /// than setting a field directly.
        /// </summary>
        public bool ResetAll_IsVisible { get { return ResetAll_IsVisiblePropertyCore.Value; } set { ResetAll_IsVisiblePropertyCore.SetValue(this, value); } }
    }
}
