/*
 * Exposes this view model's device-menu selection state and its user profile as bindable
 * properties, each backed by a field named after it with a PropertyCore suffix. That field holds
 * both the value and the registered handlers. Getters read the core's Value directly. Setters go
 * through SetValue with this model as owner, so whatever checks and notifications the core
 * performs start from that single call. Every event here uses custom add/remove accessors that
 * keep no delegate of their own: they pass the handler either to the core's Inner registry,
 * together with the matching Property descriptor, or, for the Reset and Set events, to the core
 * itself. The underscore-prefixed ref properties hand out the core field itself for code that
 * needs the raw storage rather than the setter path.
 */
using Brinenia.Framework;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace GALTAVIA
{
    /// <summary>
    /// View model for a typical main window.
    /// </summary>
    internal partial class ModelBase :
        IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel
    {
        /// <summary>
        /// Subscribing does not touch any field of ModelBase; the handler lives in the core's Inner
        /// registry, so it is raised from there when the selected input item changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedItemChanged
        {
            add
            {
                // Registers the handler against MainInputMenu_SelectedItemProperty with this model
                // as owner. It passes null for the extra argument, true for the flag and
                // CallbackAddPosition.Last, so it joins after handlers already registered. Every
                // add accessor in this file asks for the Last position, so subscription order
                // decides call order.
                MainInputMenu_SelectedItemPropertyCore.Inner.AddChanged<ModelBase>(this, MainInputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                // The flag is false here while add passed true. Keep this add/remove pairing
                // mirrored if either side changes, because removal goes through the same registry
                // and descriptor as the add.
                MainInputMenu_SelectedItemPropertyCore.Inner.RemoveChanged<ModelBase>(this, MainInputMenu_SelectedItemProperty, value, null, false);
            }
        }

        /// <summary>
        /// Unlike the Changed event above, Reset subscriptions go to the core's own AddReset rather
        /// than to Inner, and no property descriptor is passed. Only the owner, the handler, null
        /// and the position identify the registration.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedItemReset
        {
            add
            {
                // There is no boolean flag in this call. The Reset and Set helpers on the core
                // take one argument fewer than the Inner ones.
                MainInputMenu_SelectedItemPropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                // Removal mirrors the add exactly (owner, handler, null) so the same registration
                // is found on the core.
                MainInputMenu_SelectedItemPropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers are kept on the core itself, like Reset. The event name is the only thing
        /// that separates them from Changed handlers, which live in Inner with the descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedItemSet
        {
            add
            {
                // Uses the same argument shape as AddReset: owner, handler, null and the Last
                // position.
                MainInputMenu_SelectedItemPropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedItemPropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Handlers here are registered in Inner under the same descriptor as the Changed event.
        /// The event name implies a count of listeners, and the Changed handlers live in that same
        /// registry.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedItemListenerCountChanged
        {
            add
            {
                // Uses the same true/Last arguments as the Changed add. Only the method called
                // separates a listener-count handler from a value-change handler.
                MainInputMenu_SelectedItemPropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainInputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedItemPropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainInputMenu_SelectedItemProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainInputMenu_SelectedItem.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<InputDeviceInfo> _MainInputMenu_SelectedItem
        {
            // Returns a reference to the storage field, not a copy of its value. Assigning through
            // it replaces the core field in place and never runs SetValue, so none of the handlers
            // registered through the events above are called by that assignment. The
            // DebuggerBrowsable attribute keeps it out of debugger variable views, so the field is
            // shown only once, under its own name.
            get
            {
                // The ref return is only possible because MainInputMenu_SelectedItemPropertyCore
                // is a field (not a property) of this class, so its storage location can be handed
                // out directly.
                return ref MainInputMenu_SelectedItemPropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets MainInputMenu_ItemsSource.
        /// </summary>
        public IBindableCollectionT<InputDeviceInfo> MainInputMenu_ItemsSource
        {
            get
            {
                // Reading just returns the core's current Value. No registry or handler is
                // involved on reads, so a getter call has no side effects.
                return MainInputMenu_ItemsSourcePropertyCore.Value;
            }
            set
            {
                // Passing this as owner, typed as ModelBase, matches the first type argument of
                // every BindableHandler in this file, so handlers receive this model as the sender
                // of the change. Whether a given value is stored, altered or rejected is decided
                // inside SetValue, not here.
                MainInputMenu_ItemsSourcePropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers join the Inner registry under MainInputMenu_ItemsSourceProperty. They
        /// are the first kind of event in this file that exists for an ItemsSource as well as for
        /// the selection properties.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceCoercing
        {
            add
            {
                // Arguments follow the same pattern as the Changed add: null, true and the Last
                // position.
                MainInputMenu_ItemsSourcePropertyCore.Inner.AddCoercing<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Changing subscriptions also go through Inner with the property descriptor, but with the
        /// flag values swapped.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceChanging
        {
            add
            {
                // Here add passes false and remove passes true, the reverse of the Coercing,
                // Changed and ListenerCountChanged pairs. Every Changing event in this file
                // repeats this swap, so keep it in step if one of them is edited.
                MainInputMenu_ItemsSourcePropertyCore.Inner.AddChanging<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                // The flag is true on removal, mirroring the false that the add accessor passed.
                MainInputMenu_ItemsSourcePropertyCore.Inner.RemoveChanging<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the collection reference itself. They are registered on
        /// MainInputMenu_ItemsSourcePropertyCore, apart from the selected item and selected index
        /// cores.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceChanged
        {
            add
            {
                MainInputMenu_ItemsSourcePropertyCore.Inner.AddChanged<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_ItemsSourcePropertyCore.Inner.RemoveChanged<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset handlers are stored on the ItemsSource core directly, outside its Inner registry.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceReset
        {
            add
            {
                MainInputMenu_ItemsSourcePropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_ItemsSourcePropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers for the items source are likewise kept on the core, without a descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceSet
        {
            add
            {
                MainInputMenu_ItemsSourcePropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_ItemsSourcePropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers share the Inner registry and descriptor with the other
        /// ItemsSource events that go through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_ItemsSourceListenerCountChanged
        {
            add
            {
                MainInputMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainInputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainInputMenu_ItemsSource.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IBindableCollectionT<InputDeviceInfo>> _MainInputMenu_ItemsSource
        {
            // A ref to the ItemsSource core. Assigning a new core through it also bypasses the
            // setter below and its SetValue call, along with every handler registered above.
            get
            {
                return ref MainInputMenu_ItemsSourcePropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets MainInputMenu_SelectedIndex.
        /// </summary>
        public int MainInputMenu_SelectedIndex
        {
            get
            {
                // Returns the stored index as is. This code applies no range check against
                // MainInputMenu_ItemsSource, so callers cannot assume the value lies inside the
                // collection.
                return MainInputMenu_SelectedIndexPropertyCore.Value;
            }
            set
            {
                // The int goes straight to SetValue. Any clamping of the index, for example
                // turning 7 into a valid position for a three-item list, would have to come from
                // the core or a Coercing handler, not from this setter.
                MainInputMenu_SelectedIndexPropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the input-menu index, registered under
        /// MainInputMenu_SelectedIndexProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexCoercing
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.AddCoercing<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.RemoveCoercing<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// Uses the same swapped flags as every Changing event: false when adding, true when
        /// removing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexChanging
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.AddChanging<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.RemoveChanging<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the index. They live on a different core from the SelectedItem
        /// Changed handlers, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexChanged
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.AddChanged<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.RemoveChanged<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset goes to the index core directly, with no descriptor, matching the other Reset
        /// events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexReset
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers for the index are kept on its core, like the other Set events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexSet
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers for the index, registered in Inner with the index descriptor and
        /// the Last position.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainInputMenu_SelectedIndexListenerCountChanged
        {
            add
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainInputMenu_SelectedIndexPropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainInputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainInputMenu_SelectedIndex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _MainInputMenu_SelectedIndex
        {
            // The generic argument is int, so callers get a ref to a BindablePropertyCore<int>;
            // writing through it changes the index storage without any SetValue call.
            get
            {
                return ref MainInputMenu_SelectedIndexPropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets MainOutputMenu_SelectedItem.
        /// </summary>
        public OutputDeviceInfo MainOutputMenu_SelectedItem
        {
            get
            {
                // The output-menu selection starts a second, parallel group of properties that
                // reads and writes OutputDeviceInfo through its own core.
                return MainOutputMenu_SelectedItemPropertyCore.Value;
            }
            set
            {
                // The value goes to MainOutputMenu_SelectedItemPropertyCore with this model as
                // owner. Input and output selections never share a core, so setting one raises no
                // handlers of the other.
                MainOutputMenu_SelectedItemPropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the output selection use MainOutputMenu_SelectedItemProperty as
        /// their descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemCoercing
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.AddCoercing<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.RemoveCoercing<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, false);
            }
        }

        /// <summary>
        /// Same flag inversion as the other Changing accessors: false on add, true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemChanging
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.AddChanging<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.RemoveChanging<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the output selection, added with true and the Last position.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemChanged
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.AddChanged<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.RemoveChanged<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset for the output selection is registered on the core without going through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemReset
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers for the output selection live on the core as well.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemSet
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers for the output selection share the Inner registry with its
        /// Coercing, Changing and Changed handlers.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedItemListenerCountChanged
        {
            add
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedItemPropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainOutputMenu_SelectedItemProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainOutputMenu_SelectedItem.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<OutputDeviceInfo> _MainOutputMenu_SelectedItem
        {
            // Returns the output-selection core by reference. Code holding this ref sees later
            // writes to the field, because no copy is taken.
            get
            {
                return ref MainOutputMenu_SelectedItemPropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets MainOutputMenu_ItemsSource.
        /// </summary>
        public IBindableCollectionT<OutputDeviceInfo> MainOutputMenu_ItemsSource
        {
            get
            {
                // Returns the current output collection from the core.
                return MainOutputMenu_ItemsSourcePropertyCore.Value;
            }
            set
            {
                // Assigning a different collection object goes through SetValue. Changes made
                // inside the collection it already holds do not pass through this setter.
                MainOutputMenu_ItemsSourcePropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the output items source, under MainOutputMenu_ItemsSourceProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceCoercing
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.AddCoercing<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Changing handlers again pass false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceChanging
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.AddChanging<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.RemoveChanging<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the output collection reference, registered in Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceChanged
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.AddChanged<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.RemoveChanged<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset handlers for the output collection are attached to its core directly.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceReset
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers are attached to the same core, with null as the extra argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceSet
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers for the output collection, registered with the Last position.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_ItemsSourceListenerCountChanged
        {
            add
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainOutputMenu_ItemsSourceProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainOutputMenu_ItemsSource.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IBindableCollectionT<OutputDeviceInfo>> _MainOutputMenu_ItemsSource
        {
            // A ref to the output collection core, hidden from the debugger like the other storage
            // accessors.
            get
            {
                return ref MainOutputMenu_ItemsSourcePropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets MainOutputMenu_SelectedIndex.
        /// </summary>
        public int MainOutputMenu_SelectedIndex
        {
            get
            {
                // The output index is returned without checking it against
                // MainOutputMenu_ItemsSource.
                return MainOutputMenu_SelectedIndexPropertyCore.Value;
            }
            set
            {
                // Keeps the same owner-typed SetValue path as the input index, but on a separate
                // core.
                MainOutputMenu_SelectedIndexPropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the output index, registered under
        /// MainOutputMenu_SelectedIndexProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexCoercing
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.AddCoercing<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.RemoveCoercing<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// The add and remove flags are inverted here, in step with the other Changing events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexChanging
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.AddChanging<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.RemoveChanging<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the output index, kept apart from the output SelectedItem handlers.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexChanged
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.AddChanged<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.RemoveChanged<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset handlers for the output index are kept on its core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexReset
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.AddReset<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.RemoveReset<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers for the output index, with no descriptor passed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexSet
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.AddSet<ModelBase>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.RemoveSet<ModelBase>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers for the output index, added last in the Inner registry.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainOutputMenu_SelectedIndexListenerCountChanged
        {
            add
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.AddListenerCountChanged<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                MainOutputMenu_SelectedIndexPropertyCore.Inner.RemoveListenerCountChanged<ModelBase>(this, MainOutputMenu_SelectedIndexProperty, value, null, false);
            }
        }

        /// <summary>
        /// Represents the low-level storage of MainOutputMenu_SelectedIndex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _MainOutputMenu_SelectedIndex
        {
            // Returns the output-index core by reference; writes through it never reach SetValue.
            get
            {
                return ref MainOutputMenu_SelectedIndexPropertyCore;
            }
        }

        /// <summary>
        /// Gets or sets UserProfile.
        /// </summary>
        public UserProfile UserProfile
        {
            get
            {
                // UserProfile follows the same core-backed pattern as the menu properties, but its
                // value type is UserProfile.
                return UserProfilePropertyCore.Value;
            }
            set
            {
                // Replacing the profile object goes through SetValue with this model as owner, so
                // UserProfile handlers are raised from the core like those of the menu properties.
                UserProfilePropertyCore.SetValue<ModelBase>(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the profile are registered in Inner under UserProfileProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileCoercing
        {
            add
            {
                UserProfilePropertyCore.Inner.AddCoercing<ModelBase>(this, UserProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                UserProfilePropertyCore.Inner.RemoveCoercing<ModelBase>(this, UserProfileProperty, value, null, false);
            }
        }

        /// <summary>
        /// The flags are false on add and true on remove, matching every other Changing event here.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileChanging
        {
            add
            {
                UserProfilePropertyCore.Inner.AddChanging<ModelBase>(this, UserProfileProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                UserProfilePropertyCore.Inner.RemoveChanging<ModelBase>(this, UserProfileProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers for the profile join UserProfilePropertyCore's Inner registry with the
        /// true flag and the Last position, and are removed with false.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileChanged
        {
            add
            {
                UserProfilePropertyCore.Inner.AddChanged<ModelBase>(this, UserProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                UserProfilePropertyCore.Inner.RemoveChanged<ModelBase>(this, UserProfileProperty, value, null, false);
            }
        }
    }
}
