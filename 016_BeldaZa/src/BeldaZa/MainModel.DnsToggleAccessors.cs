/*
 * Exposes boolean bindable properties on MainModel, each stored in a BindablePropertyCore<bool>
 * field. The CLR properties read the core's Value and write through SetValue(this, value). Up to
 * six events per property forward handler subscriptions to the core, reaching it through an
 * underscore-prefixed accessor that returns the field by reference, so each subscription lands on
 * the field itself and not on a copy. Coercing, Changing, Changed and ListenerCountChanged go to
 * the core's Inner object together with the static property key. Reset and Set go to the core
 * itself with no key. The click property is different: writing it stores the value and then
 * restores the default, and its single event hooks the core's Set callbacks.
 */
namespace BeldaZa
{
#pragma warning disable CS1591

    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;
    using System.Linq;


    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Coercing subscription reaches Inner through the ref accessor and passes this model, the
        /// InputPersonalToggle_IsEnabledProperty key, the handler, null, true and
        /// CallbackAddPosition.Last. Removal passes false in the same flag slot, so add and remove
        /// use opposite flags; keep that pairing when editing any of these accessors.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledCoercing { add { this._InputPersonalToggle_IsEnabled.Inner.AddCoercing(this, InputPersonalToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.Inner.RemoveCoercing(this, InputPersonalToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// Changing reverses the flag pair used by Coercing and Changed: add passes false and
        /// remove passes true. Every Changing event in this class follows this reversed pattern, so
        /// a copied accessor must keep it.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledChanging { add { this._InputPersonalToggle_IsEnabled.Inner.AddChanging(this, InputPersonalToggle_IsEnabledProperty, value, null, false, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.Inner.RemoveChanging(this, InputPersonalToggle_IsEnabledProperty, value, null, true); } }

        /// <summary>
        /// Changed uses the same flag pair as Coercing (true to add, false to remove) and the same
        /// property key, so the two events are registered on the same Inner object with matching
        /// arguments.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledChanged { add { this._InputPersonalToggle_IsEnabled.Inner.AddChanged(this, InputPersonalToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.Inner.RemoveChanged(this, InputPersonalToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// Reset bypasses Inner and calls AddReset on the core itself, with no property key and no
        /// boolean flag. Only the model, the handler, null and the Last position are passed, and
        /// removal drops the position argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledReset { add { this._InputPersonalToggle_IsEnabled.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set follows the same shape as Reset: it is registered on the core directly, with no key
        /// or flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledSet { add { this._InputPersonalToggle_IsEnabled.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged goes back to Inner, with the key and the true/false flag pair used
        /// by Coercing and Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsEnabledListenerCountChanged { add { this._InputPersonalToggle_IsEnabled.Inner.AddListenerCountChanged(this, InputPersonalToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputPersonalToggle_IsEnabled.Inner.RemoveListenerCountChanged(this, InputPersonalToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// Returns a reference to InputPersonalToggle_IsEnabledPropertyCore, not a copy. Writing
        /// through the returned reference replaces the field itself. The attribute hides this
        /// accessor in debugger variable windows, so inspect the PropertyCore field instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputPersonalToggle_IsEnabled { get { return ref this.InputPersonalToggle_IsEnabledPropertyCore; } }

        /// <summary>
        /// Reading returns the core's current Value. Writing calls SetValue with this model as the
        /// first argument, so any coercion or notification comes from the core and not from this
        /// setter.
        /// </summary>
        public bool InputDnsOnToggle_IsChecked { get { return this.InputDnsOnToggle_IsCheckedPropertyCore.Value; } set { this.InputDnsOnToggle_IsCheckedPropertyCore.SetValue(this, value); } }

        /// <summary>
        /// The same Coercing wiring as the personal toggle, but keyed by
        /// InputDnsOnToggle_IsCheckedProperty, so these handlers are tied to the checked state of
        /// the On toggle only.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedCoercing { add { this._InputDnsOnToggle_IsChecked.Inner.AddCoercing(this, InputDnsOnToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.Inner.RemoveCoercing(this, InputDnsOnToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// Reversed flags again, false on add and true on remove, matching every other Changing
        /// accessor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedChanging { add { this._InputDnsOnToggle_IsChecked.Inner.AddChanging(this, InputDnsOnToggle_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.Inner.RemoveChanging(this, InputDnsOnToggle_IsCheckedProperty, value, null, true); } }

        /// <summary>
        /// Changed handlers for the On toggle's checked state are registered with the true/false
        /// flag pair and the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedChanged { add { this._InputDnsOnToggle_IsChecked.Inner.AddChanged(this, InputDnsOnToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.Inner.RemoveChanged(this, InputDnsOnToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// Reset registration on the core directly, without a key.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedReset { add { this._InputDnsOnToggle_IsChecked.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set registration on the core directly. It is separate from Changed, which is registered
        /// on Inner with a key.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedSet { add { this._InputDnsOnToggle_IsChecked.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for the On toggle's checked state uses Inner with the usual flag
        /// pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsCheckedListenerCountChanged { add { this._InputDnsOnToggle_IsChecked.Inner.AddListenerCountChanged(this, InputDnsOnToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsChecked.Inner.RemoveListenerCountChanged(this, InputDnsOnToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// A by-reference accessor over InputDnsOnToggle_IsCheckedPropertyCore. Every event
        /// accessor above goes through it, so each one acts on the field in place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputDnsOnToggle_IsChecked { get { return ref this.InputDnsOnToggle_IsCheckedPropertyCore; } }

        /// <summary>
        /// The Off toggle's checked state is stored in its own core, separate from the On toggle's.
        /// Nothing in these accessors links the two values, so setting one does not change the
        /// other here.
        /// </summary>
        public bool InputDnsOffToggle_IsChecked { get { return this.InputDnsOffToggle_IsCheckedPropertyCore.Value; } set { this.InputDnsOffToggle_IsCheckedPropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Coercing for the Off toggle's checked state, keyed by
        /// InputDnsOffToggle_IsCheckedProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedCoercing { add { this._InputDnsOffToggle_IsChecked.Inner.AddCoercing(this, InputDnsOffToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.Inner.RemoveCoercing(this, InputDnsOffToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// The Changing accessor keeps the reversed false/true flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedChanging { add { this._InputDnsOffToggle_IsChecked.Inner.AddChanging(this, InputDnsOffToggle_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.Inner.RemoveChanging(this, InputDnsOffToggle_IsCheckedProperty, value, null, true); } }

        /// <summary>
        /// Changed for the Off toggle's checked state, with the true/false flags.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedChanged { add { this._InputDnsOffToggle_IsChecked.Inner.AddChanged(this, InputDnsOffToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.Inner.RemoveChanged(this, InputDnsOffToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// Reset is attached to the Off toggle's core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedReset { add { this._InputDnsOffToggle_IsChecked.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set is attached to the Off toggle's core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedSet { add { this._InputDnsOffToggle_IsChecked.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for the Off toggle's checked state, through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsCheckedListenerCountChanged { add { this._InputDnsOffToggle_IsChecked.Inner.AddListenerCountChanged(this, InputDnsOffToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsChecked.Inner.RemoveListenerCountChanged(this, InputDnsOffToggle_IsCheckedProperty, value, null, false); } }

        /// <summary>
        /// A by-reference accessor over InputDnsOffToggle_IsCheckedPropertyCore. Like the others,
        /// it is public, so outside code can reach the core through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputDnsOffToggle_IsChecked { get { return ref this.InputDnsOffToggle_IsCheckedPropertyCore; } }

        /// <summary>
        /// Getter only, so callers cannot assign through this property. The value can still be
        /// changed through the public _InputDnsOnToggle_IsEnabled reference, which exposes the
        /// core's SetValue.
        /// </summary>
        public bool InputDnsOnToggle_IsEnabled { get { return this.InputDnsOnToggle_IsEnabledPropertyCore.Value; } }

        /// <summary>
        /// Events are offered even though the property is read-only, so subscribers can observe
        /// coercion of a value they cannot set directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledCoercing { add { this._InputDnsOnToggle_IsEnabled.Inner.AddCoercing(this, InputDnsOnToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.Inner.RemoveCoercing(this, InputDnsOnToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// The Changing accessor for the On toggle's enabled state keeps the reversed flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledChanging { add { this._InputDnsOnToggle_IsEnabled.Inner.AddChanging(this, InputDnsOnToggle_IsEnabledProperty, value, null, false, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.Inner.RemoveChanging(this, InputDnsOnToggle_IsEnabledProperty, value, null, true); } }

        /// <summary>
        /// Changed fires for whichever code writes the core, since this property has no setter of
        /// its own.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledChanged { add { this._InputDnsOnToggle_IsEnabled.Inner.AddChanged(this, InputDnsOnToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.Inner.RemoveChanged(this, InputDnsOnToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// Reset is registered on the On toggle's enabled core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledReset { add { this._InputDnsOnToggle_IsEnabled.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set is registered on the On toggle's enabled core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledSet { add { this._InputDnsOnToggle_IsEnabled.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for the On toggle's enabled state, through Inner with the key.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOnToggle_IsEnabledListenerCountChanged { add { this._InputDnsOnToggle_IsEnabled.Inner.AddListenerCountChanged(this, InputDnsOnToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOnToggle_IsEnabled.Inner.RemoveListenerCountChanged(this, InputDnsOnToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// A by-reference accessor for InputDnsOnToggle_IsEnabledPropertyCore. It is the public
        /// path for writing this otherwise read-only value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputDnsOnToggle_IsEnabled { get { return ref this.InputDnsOnToggle_IsEnabledPropertyCore; } }

        /// <summary>
        /// Read-only like the On toggle's enabled state. The value is stored in its own core and
        /// can be written only through _InputDnsOffToggle_IsEnabled.
        /// </summary>
        public bool InputDnsOffToggle_IsEnabled { get { return this.InputDnsOffToggle_IsEnabledPropertyCore.Value; } }

        /// <summary>
        /// Coercing for the Off toggle's enabled state, keyed by
        /// InputDnsOffToggle_IsEnabledProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledCoercing { add { this._InputDnsOffToggle_IsEnabled.Inner.AddCoercing(this, InputDnsOffToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.Inner.RemoveCoercing(this, InputDnsOffToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// The reversed false/true flags, as in every Changing accessor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledChanging { add { this._InputDnsOffToggle_IsEnabled.Inner.AddChanging(this, InputDnsOffToggle_IsEnabledProperty, value, null, false, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.Inner.RemoveChanging(this, InputDnsOffToggle_IsEnabledProperty, value, null, true); } }

        /// <summary>
        /// Changed for the Off toggle's enabled state, with the true/false flags.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledChanged { add { this._InputDnsOffToggle_IsEnabled.Inner.AddChanged(this, InputDnsOffToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.Inner.RemoveChanged(this, InputDnsOffToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// Reset is attached to the Off toggle's enabled core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledReset { add { this._InputDnsOffToggle_IsEnabled.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set is attached to the Off toggle's enabled core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledSet { add { this._InputDnsOffToggle_IsEnabled.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for the Off toggle's enabled state, through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputDnsOffToggle_IsEnabledListenerCountChanged { add { this._InputDnsOffToggle_IsEnabled.Inner.AddListenerCountChanged(this, InputDnsOffToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); } remove { this._InputDnsOffToggle_IsEnabled.Inner.RemoveListenerCountChanged(this, InputDnsOffToggle_IsEnabledProperty, value, null, false); } }

        /// <summary>
        /// A by-reference accessor for InputDnsOffToggle_IsEnabledPropertyCore.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputDnsOffToggle_IsEnabled { get { return ref this.InputDnsOffToggle_IsEnabledPropertyCore; } }

        /// <summary>
        /// Readable and writable. The setter passes this model to SetValue, like the checked
        /// properties.
        /// </summary>
        public bool MainContent_IsVisible { get { return this.MainContent_IsVisiblePropertyCore.Value; } set { this.MainContent_IsVisiblePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Coercing for visibility, keyed by MainContent_IsVisibleProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleCoercing { add { this._MainContent_IsVisible.Inner.AddCoercing(this, MainContent_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.Inner.RemoveCoercing(this, MainContent_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// Changing keeps the reversed flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleChanging { add { this._MainContent_IsVisible.Inner.AddChanging(this, MainContent_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.Inner.RemoveChanging(this, MainContent_IsVisibleProperty, value, null, true); } }

        /// <summary>
        /// Changed for visibility uses the true/false flags and the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleChanged { add { this._MainContent_IsVisible.Inner.AddChanged(this, MainContent_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.Inner.RemoveChanged(this, MainContent_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// Reset is attached to the visibility core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleReset { add { this._MainContent_IsVisible.AddReset(this, value, null, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set is attached to the visibility core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleSet { add { this._MainContent_IsVisible.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for visibility, through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainContent_IsVisibleListenerCountChanged { add { this._MainContent_IsVisible.Inner.AddListenerCountChanged(this, MainContent_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } remove { this._MainContent_IsVisible.Inner.RemoveListenerCountChanged(this, MainContent_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// A by-reference accessor over MainContent_IsVisiblePropertyCore, used by the six
        /// visibility events above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _MainContent_IsVisible { get { return ref this.MainContent_IsVisiblePropertyCore; } }

        /// <summary>
        /// Each assignment makes two SetValue calls: first with the assigned value, then with the
        /// core's DefaultValue. For example, assigning true stores true and then stores
        /// DefaultValue, so the getter afterwards returns DefaultValue, not true. The value is
        /// never left set, and each write behaves as a one-shot trigger.
        /// </summary>
        public bool AboutSupportLink_Click { get { return this.AboutSupportLink_ClickPropertyCore.Value; } set { this.AboutSupportLink_ClickPropertyCore.SetValue(this, value); this.AboutSupportLink_ClickPropertyCore.SetValue(this, this.AboutSupportLink_ClickPropertyCore.DefaultValue); } }

        /// <summary>
        /// The only event for the click property. It adds the handler to the core's Set callbacks
        /// by using the field directly, with no ref accessor, no Inner and no property key, so
        /// Coercing or Changed handlers cannot be attached through this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AboutSupportLink_ClickTriggered { add { this.AboutSupportLink_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { this.AboutSupportLink_ClickPropertyCore.RemoveSet(this, value, null); } }
    }

#pragma warning restore CS1591
}
