/*
 * Exposes the model's bass, detail and voice slider values and their percentage texts as bindable
 * properties whose values and subscriber lists are held by one core object per property. Each
 * public getter reads the core's Value. Each setter hands the new value to the core's SetValue
 * with this model as owner, so every write goes through the core rather than a plain field. Event
 * accessors keep no delegates of their own: add and remove pass the handler straight to that
 * property's core, so subscription state lives with the value it watches. Ref-returning accessors
 * expose the core storage itself to code that needs direct access.
 */
namespace BeldaZa
{
    using System.Diagnostics;

    using TALLALIO;
    using GALTAVIA;

    using Brinenia.Framework;

    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region BindableDynamicProperty<double> BASSSlider_Maximum.

        /// <summary>
        /// Returns a reference to the bass maximum core field rather than a copy of its value. Code
        /// holding the result works on the model's own field, and assigning through it replaces the
        /// core in place. DebuggerBrowsable.Never hides it from debugger variable windows, so
        /// inspect the core field itself while debugging. In this file this ref accessor is the
        /// only member that touches the bass maximum.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _BASSSlider_Maximum => ref BASSSlider_MaximumPropertyCore;

        #endregion

        #region BindableDynamicProperty<string> BASSSlider_ValuePercentageText

        /// <summary>
        /// Read-only: with no setter, outside code cannot assign the text through this property.
        /// Changing it means going through the core, which the ref accessor further down exposes.
        /// </summary>
        public string BASSSlider_ValuePercentageText
        {
            // DebuggerHidden keeps the debugger from stepping into or stopping in this one-line
            // getter, so stepping over a read stays in the caller.
            [DebuggerHidden]
            get => BASSSlider_ValuePercentageTextPropertyCore.Value;
        }

        /// <summary>
        /// This custom event has no backing delegate field. Add and remove forward to the core's
        /// Inner object with this model and the property descriptor, so the handler list is kept
        /// beside the value it observes and not on the model.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextCoercing
        {
            // The boolean argument is true on add and false on remove, the reverse of the Changing
            // event below; keep this pairing when adding a property of the same shape.
            // CallbackAddPosition.Last asks for the new handler to go after those already
            // registered.
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.Inner.AddCoercing<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            // Removal repeats the add's arguments (this, descriptor, handler, null) and differs
            // only in the flipped boolean and the missing position.
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.Inner.RemoveCoercing<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Changing inverts the boolean pairing used by Coercing and Changed: false when adding,
        /// true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextChanging
        {
            // As with the other events, the handler is appended at the Last position for the text
            // descriptor.
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.Inner.AddChanging<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanging<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, true);
        }

        /// <summary>
        /// Changed uses the same argument pattern as Coercing: true on add, false on remove,
        /// appended last, routed through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextChanged
        {
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.Inner.AddChanged<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanged<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set register directly on the core, not on Inner. They pass no property
        /// descriptor and no boolean: only this, the handler, null and, on add, the position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextReset
        {
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        /// <summary>
        /// Set follows the same direct-core pattern as Reset, and its remove takes no position
        /// argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextSet
        {
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        /// <summary>
        /// Listener-count handlers go back to the Inner path with the descriptor, using true on add
        /// and false on remove like Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> BASSSlider_ValuePercentageTextListenerCountChanged
        {
            [DebuggerHidden]
            add => BASSSlider_ValuePercentageTextPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => BASSSlider_ValuePercentageTextPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, BASSSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Writable alias to the bass percentage text core. Because the public text property has no
        /// setter, this is the member in this file that reaches that core's storage for writing.
        /// Assigning through the ref swaps the whole core and does not call SetValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _BASSSlider_ValuePercentageText => ref BASSSlider_ValuePercentageTextPropertyCore;

        #endregion

        #region BindableDynamicProperty<double> DETAILSlider_Value.

        /// <summary>
        /// The getter returns the detail core's current Value. The setter forwards to SetValue with
        /// this model, so whatever the core does on a set applies to every assignment made here.
        /// </summary>
        public double DETAILSlider_Value
        {
            [DebuggerHidden]
            get => DETAILSlider_ValuePropertyCore.Value;
            // Nothing here compares the new value with the old one. Assigning the same number
            // twice calls SetValue twice, and any equality check is up to the core.
            [DebuggerHidden]
            set => DETAILSlider_ValuePropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// The detail value events register on the detail value core with
        /// DETAILSlider_ValueProperty, so their handlers are kept apart from those subscribed to
        /// the bass text or the other slider values.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueCoercing
        {
            // Same flags as the bass text Coercing event: true on add, false on remove, position
            // Last.
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.Inner.AddCoercing<MainModel>(this, DETAILSlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.Inner.RemoveCoercing<MainModel>(this, DETAILSlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Changing again inverts the boolean: false when adding, true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueChanging
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.Inner.AddChanging<MainModel>(this, DETAILSlider_ValueProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.Inner.RemoveChanging<MainModel>(this, DETAILSlider_ValueProperty, value, null, true);
        }

        /// <summary>
        /// Changed registers through Inner with the descriptor, true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.Inner.AddChanged<MainModel>(this, DETAILSlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.Inner.RemoveChanged<MainModel>(this, DETAILSlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Reset goes directly to the core and passes no descriptor, matching the bass text Reset
        /// event.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueReset
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        /// <summary>
        /// Set on the detail value also bypasses Inner; removal passes only this, the handler and
        /// null.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueSet
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        /// <summary>
        /// Listener-count subscriptions for the detail value follow the Changed flag pattern.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValueListenerCountChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, DETAILSlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, DETAILSlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias to the detail value core. Writing a new core through it skips the SetValue
        /// path the public setter uses, so none of the core's set handling runs for that
        /// assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _DETAILSlider_Value => ref DETAILSlider_ValuePropertyCore;

        #endregion

        #region BindableDynamicProperty<double> DETAILSlider_Minimum.

        /// <summary>
        /// The detail minimum uses the same getter and setter shape. Nothing here checks it against
        /// DETAILSlider_Maximum or DETAILSlider_Value: setting the minimum to 10 while the maximum
        /// is 5 passes 10 straight to SetValue, and any ordering rule has to come from the core or
        /// its handlers.
        /// </summary>
        public double DETAILSlider_Minimum
        {
            [DebuggerHidden]
            get => DETAILSlider_MinimumPropertyCore.Value;
            // Each minimum assignment goes through the minimum core's SetValue with this model as
            // owner, independent of the value core.
            [DebuggerHidden]
            set => DETAILSlider_MinimumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// The minimum events use the minimum's own descriptor and core, so handlers here are not
        /// shared with the detail value's handlers.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumCoercing
        {
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.Inner.AddCoercing<MainModel>(this, DETAILSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.Inner.RemoveCoercing<MainModel>(this, DETAILSlider_MinimumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumChanging
        {
            // The Changing flags stay inverted for the minimum as well: false on add, true on
            // remove.
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.Inner.AddChanging<MainModel>(this, DETAILSlider_MinimumProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.Inner.RemoveChanging<MainModel>(this, DETAILSlider_MinimumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.Inner.AddChanged<MainModel>(this, DETAILSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.Inner.RemoveChanged<MainModel>(this, DETAILSlider_MinimumProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set for the minimum register on the core directly, without descriptor or
        /// boolean.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumReset
        {
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumSet
        {
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MinimumListenerCountChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_MinimumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, DETAILSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, DETAILSlider_MinimumProperty, value, null, false);
        }

        /// <summary>
        /// Ref access to the minimum core. Assigning through it replaces the stored core without a
        /// SetValue call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _DETAILSlider_Minimum => ref DETAILSlider_MinimumPropertyCore;

        #endregion

        #region BindableDynamicProperty<double> DETAILSlider_Maximum.

        /// <summary>
        /// The detail maximum mirrors the minimum. The getter reads the core Value and the setter
        /// forwards to SetValue, with no check against the minimum or the current value; a maximum
        /// of 0 and a minimum of 100 are both accepted here as given.
        /// </summary>
        public double DETAILSlider_Maximum
        {
            [DebuggerHidden]
            get => DETAILSlider_MaximumPropertyCore.Value;
            [DebuggerHidden]
            set => DETAILSlider_MaximumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Maximum handlers live on the maximum core under DETAILSlider_MaximumProperty, separate
        /// from the minimum and value subscriptions.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumCoercing
        {
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.Inner.AddCoercing<MainModel>(this, DETAILSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.Inner.RemoveCoercing<MainModel>(this, DETAILSlider_MaximumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumChanging
        {
            // Changing keeps the false-on-add and true-on-remove pairing.
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.Inner.AddChanging<MainModel>(this, DETAILSlider_MaximumProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.Inner.RemoveChanging<MainModel>(this, DETAILSlider_MaximumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.Inner.AddChanged<MainModel>(this, DETAILSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.Inner.RemoveChanged<MainModel>(this, DETAILSlider_MaximumProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set skip Inner and the descriptor, as for the other detail properties.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumReset
        {
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumSet
        {
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_MaximumListenerCountChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_MaximumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, DETAILSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, DETAILSlider_MaximumProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias to the maximum core, hidden from debugger browsing like the other ref
        /// accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _DETAILSlider_Maximum => ref DETAILSlider_MaximumPropertyCore;

        #endregion

        #region BindableDynamicProperty<string> DETAILSlider_ValuePercentageText

        /// <summary>
        /// The detail percentage text is read-only like the bass text. Outside code reads the
        /// core's Value and cannot set it through this property.
        /// </summary>
        public string DETAILSlider_ValuePercentageText
        {
            [DebuggerHidden]
            get => DETAILSlider_ValuePercentageTextPropertyCore.Value;
        }

        /// <summary>
        /// The text events register on the detail text core's Inner with
        /// DETAILSlider_ValuePercentageTextProperty, using the same flags as the bass text events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextCoercing
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.Inner.AddCoercing<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.Inner.RemoveCoercing<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Changing inverts the flag here too: false when adding, true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextChanging
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.Inner.AddChanging<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanging<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.Inner.AddChanged<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanged<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set go straight to the text core with no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextReset
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextSet
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> DETAILSlider_ValuePercentageTextListenerCountChanged
        {
            [DebuggerHidden]
            add => DETAILSlider_ValuePercentageTextPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DETAILSlider_ValuePercentageTextPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, DETAILSlider_ValuePercentageTextProperty, value, null, false);
        }

        /// <summary>
        /// Writable ref to the detail text core, which is the way in this file to reach that text's
        /// storage for writing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _DETAILSlider_ValuePercentageText => ref DETAILSlider_ValuePercentageTextPropertyCore;

        #endregion

        #region BindableDynamicProperty<double> VOICESlider_Value.

        /// <summary>
        /// The voice slider value follows the detail value pattern: reads come from the core's
        /// Value, and writes go through SetValue with this model.
        /// </summary>
        public double VOICESlider_Value
        {
            [DebuggerHidden]
            get => VOICESlider_ValuePropertyCore.Value;
            // As with the other setters, there is no range or equality check before SetValue.
            [DebuggerHidden]
            set => VOICESlider_ValuePropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Voice value handlers register on the voice value core with VOICESlider_ValueProperty,
        /// using the Inner path and the true/false flag pairing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueCoercing
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.Inner.AddCoercing<MainModel>(this, VOICESlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.Inner.RemoveCoercing<MainModel>(this, VOICESlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Changing uses false on add and true on remove, like every Changing event in this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueChanging
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.Inner.AddChanging<MainModel>(this, VOICESlider_ValueProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.Inner.RemoveChanging<MainModel>(this, VOICESlider_ValueProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueChanged
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.Inner.AddChanged<MainModel>(this, VOICESlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.Inner.RemoveChanged<MainModel>(this, VOICESlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set register directly on the voice value core, without descriptor or boolean.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueReset
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueSet
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValueListenerCountChanged
        {
            [DebuggerHidden]
            add => VOICESlider_ValuePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, VOICESlider_ValueProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_ValuePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, VOICESlider_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias to the voice value core. Replacing the core through it does not go through
        /// SetValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _VOICESlider_Value => ref VOICESlider_ValuePropertyCore;

        #endregion

        #region BindableDynamicProperty<double> VOICESlider_Minimum.

        /// <summary>
        /// The voice minimum reads from and writes to its own core, with no check against
        /// VOICESlider_Value.
        /// </summary>
        public double VOICESlider_Minimum
        {
            [DebuggerHidden]
            get => VOICESlider_MinimumPropertyCore.Value;
            [DebuggerHidden]
            set => VOICESlider_MinimumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing for the voice minimum routes through Inner with VOICESlider_MinimumProperty,
        /// true on add, false on remove, position Last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumCoercing
        {
            [DebuggerHidden]
            add => VOICESlider_MinimumPropertyCore.Inner.AddCoercing<MainModel>(this, VOICESlider_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_MinimumPropertyCore.Inner.RemoveCoercing<MainModel>(this, VOICESlider_MinimumProperty, value, null, false);
        }

        /// <summary>
        /// Changing for the voice minimum keeps the inverted flags, false on add and true on
        /// remove, and its remove repeats the add's arguments apart from the position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumChanging
        {
            [DebuggerHidden]
            add => VOICESlider_MinimumPropertyCore.Inner.AddChanging<MainModel>(this, VOICESlider_MinimumProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => VOICESlider_MinimumPropertyCore.Inner.RemoveChanging<MainModel>(this, VOICESlider_MinimumProperty, value, null, true);
        }

        #endregion
    }
}
