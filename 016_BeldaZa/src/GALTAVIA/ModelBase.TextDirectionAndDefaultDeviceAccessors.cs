/*
 * Exposes a set of bindable properties of ModelBase: a loaded flag, two constant-named flags, two
 * text-direction flags and two default audio device id strings. Each public property is a thin
 * get/set wrapper over its own BindablePropertyCore. Reads return the core's Value, and writes go
 * through SetValue with this instance as owner, so any coercion or notification on assignment
 * happens inside the core and not here. The events hold no delegate fields of their own. Their add
 * and remove accessors forward each handler either to the core or to its Inner part, which keeps
 * the subscriber lists.
 */
using Brinenia.Framework;
using TALLALIO;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        /* Semi-private data members */
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _SelectedLanguageIndex => ref SelectedLanguageIndexPropertyCore;

        /// <summary>
        /// Returns the storage named by IsLoadedPropertyCore by reference, so code holding the ref
        /// reads and writes that same storage instead of going through the IsLoaded wrapper.
        /// DebuggerBrowsable Never hides it from debugger variable windows, which show IsLoaded
        /// instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsLoaded => ref IsLoadedPropertyCore;
        /// <summary>
        /// The getter reads the core's current Value. The setter hands the new value to SetValue
        /// with this model as the owner argument. This wrapper adds no checks of its own, so every
        /// rule on the value lives in the core or in handlers attached through the events below.
        /// </summary>
        public bool IsLoaded
        {
            // DebuggerHidden on each accessor lets the debugger step past these one-line forwards
            // straight into the caller, so breakpoints set here are not hit.
            [DebuggerHidden]
            get => IsLoadedPropertyCore.Value;
            [DebuggerHidden]
            set => IsLoadedPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Coercing subscriptions go to the core's Inner registry together with the
        /// IsLoadedProperty descriptor, a null argument and CallbackAddPosition.Last, so a new
        /// handler is placed last. The boolean passed is true on add and false on remove. A change
        /// to one side of that pairing should be matched on the other.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedCoercing
        {
            [DebuggerHidden]
            add => IsLoadedPropertyCore.Inner.AddCoercing(this, IsLoadedProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.Inner.RemoveCoercing(this, IsLoadedProperty, value, null, false);
        }
        /// <summary>
        /// Changing reverses the boolean pattern used by the other Inner-routed events: it passes
        /// false on add and true on remove. When editing or copying this accessor, keep that
        /// reversed pairing as it stands rather than aligning it with Coercing or Changed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedChanging
        {
            [DebuggerHidden]
            add => IsLoadedPropertyCore.Inner.AddChanging(this, IsLoadedProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.Inner.RemoveChanging(this, IsLoadedProperty, value, null, true);
        }
        /// <summary>
        /// Changed uses the same shape as Coercing: Inner registry, descriptor, null, true on add,
        /// false on remove, and the handler placed last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedChanged
        {
            [DebuggerHidden]
            add => IsLoadedPropertyCore.Inner.AddChanged(this, IsLoadedProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.Inner.RemoveChanged(this, IsLoadedProperty, value, null, false);
        }
        /// <summary>
        /// Reset and Set register on the core itself, not on Inner. They pass only the owner, the
        /// handler, null and, when adding, the position; no property descriptor and no boolean are
        /// involved.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedReset
        {
            [DebuggerHidden]
            add => IsLoadedPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.RemoveReset(this, value, null);
        }
        /// <summary>
        /// Set handlers take the same direct-on-core route as Reset. Both add and remove pass this
        /// instance and null, matching each other.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedSet
        {
            [DebuggerHidden]
            add => IsLoadedPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLoadedListenerCountChanged
        {
            // Listener-count handlers go through Inner with the descriptor, like Changed: true on
            // add, false on remove, and the new handler placed last.
            [DebuggerHidden]
            add => IsLoadedPropertyCore.Inner.AddListenerCountChanged(this, IsLoadedProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLoadedPropertyCore.Inner.RemoveListenerCountChanged(this, IsLoadedProperty, value, null, false);
        }
        /// <summary>
        /// Returns the AlwaysTrue core by reference, hidden from debugger windows like the other
        /// ref accessors. Code writing through this ref bypasses the AlwaysTrue setter below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _AlwaysTrue => ref AlwaysTruePropertyCore;
        /// <summary>
        /// Despite its name, AlwaysTrue is stored in an ordinary bindable core, and this setter
        /// accepts false. Whatever keeps it true comes from how the core is initialised or coerced,
        /// not from these accessors.
        /// </summary>
        public bool AlwaysTrue
        {
            [DebuggerHidden]
            get => AlwaysTruePropertyCore.Value;
            [DebuggerHidden]
            set => AlwaysTruePropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Attaching here is the way to take part in coercion of AlwaysTrue. The handler goes to
        /// Inner for AlwaysTrueProperty with true, and is placed last, so handlers added earlier
        /// see the value first.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueCoercing
        {
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.Inner.AddCoercing(this, AlwaysTrueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.Inner.RemoveCoercing(this, AlwaysTrueProperty, value, null, false);
        }
        /// <summary>
        /// As with IsLoadedChanging, the boolean is false on add and true on remove, the reverse of
        /// the neighbouring Inner events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueChanging
        {
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.Inner.AddChanging(this, AlwaysTrueProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.Inner.RemoveChanging(this, AlwaysTrueProperty, value, null, true);
        }
        /// <summary>
        /// Changed registration mirrors Coercing for this property: Inner, descriptor, true on add,
        /// false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueChanged
        {
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.Inner.AddChanged(this, AlwaysTrueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.Inner.RemoveChanged(this, AlwaysTrueProperty, value, null, false);
        }
        /// <summary>
        /// Reset goes straight to the AlwaysTrue core with no descriptor, the same as every other
        /// Reset event in this file.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueReset
        {
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.RemoveReset(this, value, null);
        }
        /// <summary>
        /// Set handlers for AlwaysTrue register on the core directly, appended last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueSet
        {
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysTrueListenerCountChanged
        {
            // Routed through Inner with AlwaysTrueProperty, true on add and false on remove.
            [DebuggerHidden]
            add => AlwaysTruePropertyCore.Inner.AddListenerCountChanged(this, AlwaysTrueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysTruePropertyCore.Inner.RemoveListenerCountChanged(this, AlwaysTrueProperty, value, null, false);
        }
        /// <summary>
        /// Ref access to the AlwaysFalse core. As with AlwaysTrue, writing through it skips the
        /// public setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _AlwaysFalse => ref AlwaysFalsePropertyCore;
        /// <summary>
        /// AlwaysFalse is also an ordinary bindable bool. Its setter passes true through to
        /// SetValue unchanged, so any rule holding it false must come from the core or its coercing
        /// handlers.
        /// </summary>
        public bool AlwaysFalse
        {
            [DebuggerHidden]
            get => AlwaysFalsePropertyCore.Value;
            [DebuggerHidden]
            set => AlwaysFalsePropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// The coercing hook for AlwaysFalse goes to Inner with AlwaysFalseProperty, true on add
        /// and false on remove, placed last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseCoercing
        {
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.Inner.AddCoercing(this, AlwaysFalseProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.Inner.RemoveCoercing(this, AlwaysFalseProperty, value, null, false);
        }
        /// <summary>
        /// This Changing accessor keeps the same reversed booleans: false on add, true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseChanging
        {
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.Inner.AddChanging(this, AlwaysFalseProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.Inner.RemoveChanging(this, AlwaysFalseProperty, value, null, true);
        }
        /// <summary>
        /// Changed for AlwaysFalse has the same Inner routing and boolean pairing as its Coercing
        /// event.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseChanged
        {
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.Inner.AddChanged(this, AlwaysFalseProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.Inner.RemoveChanged(this, AlwaysFalseProperty, value, null, false);
        }
        /// <summary>
        /// Reset handlers go directly to the AlwaysFalse core, with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseReset
        {
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.RemoveReset(this, value, null);
        }
        /// <summary>
        /// Set registration for AlwaysFalse is direct on the core, appended last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseSet
        {
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AlwaysFalseListenerCountChanged
        {
            // Listener-count subscriptions for AlwaysFalse go through Inner with true on add and
            // false on remove.
            [DebuggerHidden]
            add => AlwaysFalsePropertyCore.Inner.AddListenerCountChanged(this, AlwaysFalseProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => AlwaysFalsePropertyCore.Inner.RemoveListenerCountChanged(this, AlwaysFalseProperty, value, null, false);
        }
        /// <summary>
        /// Ref access to the right-to-left core, kept out of debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsRightToLeftLanguage => ref IsRightToLeftLanguagePropertyCore;
        /// <summary>
        /// IsRightToLeftLanguage and IsLeftToRightLanguage have separate cores and separate
        /// setters. Setting one here does not touch the other, so keeping them opposite is left to
        /// code that sets both, or to handlers on their events.
        /// </summary>
        public bool IsRightToLeftLanguage
        {
            [DebuggerHidden]
            get => IsRightToLeftLanguagePropertyCore.Value;
            [DebuggerHidden]
            set => IsRightToLeftLanguagePropertyCore.SetValue(this, value);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageCoercing
        {
            // Coercing handlers for the right-to-left flag are placed last in Inner, with true on
            // add and false on remove.
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.Inner.AddCoercing(this, IsRightToLeftLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.Inner.RemoveCoercing(this, IsRightToLeftLanguageProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageChanging
        {
            // Changing keeps the reversed pairing here too: false on add, true on remove.
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.Inner.AddChanging(this, IsRightToLeftLanguageProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.Inner.RemoveChanging(this, IsRightToLeftLanguageProperty, value, null, true);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageChanged
        {
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.Inner.AddChanged(this, IsRightToLeftLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.Inner.RemoveChanged(this, IsRightToLeftLanguageProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageReset
        {
            // Reset and Set below bypass Inner and pass only the owner, the handler and null.
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.RemoveReset(this, value, null);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageSet
        {
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsRightToLeftLanguageListenerCountChanged
        {
            [DebuggerHidden]
            add => IsRightToLeftLanguagePropertyCore.Inner.AddListenerCountChanged(this, IsRightToLeftLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsRightToLeftLanguagePropertyCore.Inner.RemoveListenerCountChanged(this, IsRightToLeftLanguageProperty, value, null, false);
        }
        /// <summary>
        /// Ref access to the left-to-right core. Writing through it does not update
        /// IsRightToLeftLanguage.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsLeftToRightLanguage => ref IsLeftToRightLanguagePropertyCore;
        /// <summary>
        /// The left-to-right flag is a plain pass-through to its own core. Assigning it alone can
        /// leave both direction flags true or both false unless something else reconciles them.
        /// </summary>
        public bool IsLeftToRightLanguage
        {
            [DebuggerHidden]
            get => IsLeftToRightLanguagePropertyCore.Value;
            [DebuggerHidden]
            set => IsLeftToRightLanguagePropertyCore.SetValue(this, value);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageCoercing
        {
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.Inner.AddCoercing(this, IsLeftToRightLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.Inner.RemoveCoercing(this, IsLeftToRightLanguageProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageChanging
        {
            // The same false-on-add, true-on-remove pairing applies to this Changing event as to
            // every Changing accessor in this file.
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.Inner.AddChanging(this, IsLeftToRightLanguageProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.Inner.RemoveChanging(this, IsLeftToRightLanguageProperty, value, null, true);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageChanged
        {
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.Inner.AddChanged(this, IsLeftToRightLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.Inner.RemoveChanged(this, IsLeftToRightLanguageProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageReset
        {
            // Reset handlers for the left-to-right flag register directly on its core.
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.RemoveReset(this, value, null);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageSet
        {
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsLeftToRightLanguageListenerCountChanged
        {
            [DebuggerHidden]
            add => IsLeftToRightLanguagePropertyCore.Inner.AddListenerCountChanged(this, IsLeftToRightLanguageProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => IsLeftToRightLanguagePropertyCore.Inner.RemoveListenerCountChanged(this, IsLeftToRightLanguageProperty, value, null, false);
        }
        /// <summary>
        /// Ref access to the string core holding the default audio render id, hidden from the
        /// debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _DefaultAudioRenderId => ref DefaultAudioRenderIdPropertyCore;
        /// <summary>
        /// String-valued wrapper. The value, including null or an empty string, is passed to
        /// SetValue as given. The getter returns whatever the core currently holds, with no
        /// defaulting here.
        /// </summary>
        public string DefaultAudioRenderId
        {
            [DebuggerHidden]
            get => DefaultAudioRenderIdPropertyCore.Value;
            [DebuggerHidden]
            set => DefaultAudioRenderIdPropertyCore.SetValue(this, value);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdCoercing
        {
            // Coercing handlers for the render id go to Inner with DefaultAudioRenderIdProperty,
            // true on add and false on remove, placed last.
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.Inner.AddCoercing(this, DefaultAudioRenderIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.Inner.RemoveCoercing(this, DefaultAudioRenderIdProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdChanging
        {
            // This Changing accessor again uses false on add and true on remove.
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.Inner.AddChanging(this, DefaultAudioRenderIdProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.Inner.RemoveChanging(this, DefaultAudioRenderIdProperty, value, null, true);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdChanged
        {
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.Inner.AddChanged(this, DefaultAudioRenderIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.Inner.RemoveChanged(this, DefaultAudioRenderIdProperty, value, null, false);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdReset
        {
            // Reset and Set for the render id register on the core directly, without the
            // descriptor.
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.RemoveReset(this, value, null);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdSet
        {
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.RemoveSet(this, value, null);
        }
        /// <summary>
        /// Fires when the number of things listening to this property changes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioRenderIdListenerCountChanged
        {
            // Listener-count registration for the render id follows the Changed pattern through
            // Inner.
            [DebuggerHidden]
            add => DefaultAudioRenderIdPropertyCore.Inner.AddListenerCountChanged(this, DefaultAudioRenderIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioRenderIdPropertyCore.Inner.RemoveListenerCountChanged(this, DefaultAudioRenderIdProperty, value, null, false);
        }
        /// <summary>
        /// In this file, DefaultAudioCaptureId is reached only through this wrapper and the three
        /// events below. Code needing its core by reference uses DefaultAudioCaptureIdPropertyCore
        /// itself. The value is passed through unchanged to SetValue.
        /// </summary>
        public string DefaultAudioCaptureId
        {
            [DebuggerHidden]
            get => DefaultAudioCaptureIdPropertyCore.Value;
            [DebuggerHidden]
            set => DefaultAudioCaptureIdPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Coercing handlers for the capture id go to Inner with DefaultAudioCaptureIdProperty,
        /// true on add and false on remove, and are placed last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdCoercing
        {
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.Inner.AddCoercing(this, DefaultAudioCaptureIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.Inner.RemoveCoercing(this, DefaultAudioCaptureIdProperty, value, null, false);
        }
        /// <summary>
        /// As with every Changing event in this file, the boolean is false on add and true on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdChanging
        {
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.Inner.AddChanging(this, DefaultAudioCaptureIdProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.Inner.RemoveChanging(this, DefaultAudioCaptureIdProperty, value, null, true);
        }
        /// <summary>
        /// Changed for the capture id uses the Coercing pairing: true on add, false on remove, with
        /// the handler placed last in Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdChanged
        {
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.Inner.AddChanged(this, DefaultAudioCaptureIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.Inner.RemoveChanged(this, DefaultAudioCaptureIdProperty, value, null, false);
        }

    }    
}
