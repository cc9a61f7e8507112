/*
 * Exposes the bindable state of two sliders, a voice slider and a surround slider, on the main
 * model: numeric minimum, maximum and value, plus read-only percentage text. Each public property
 * reads or writes through its own BindablePropertyCore field, and each custom event forwards the
 * delegate from += or -= to that same core, with this model passed as the owner. Coercing,
 * Changing, Changed and ListenerCountChanged registrations go through the core's Inner object
 * together with the matching property descriptor, while Reset and Set registrations go to the core
 * itself and take only an owner. Every add asks for CallbackAddPosition.Last. The
 * underscore-prefixed members return a ref to the backing core, so code that uses them works on
 * the stored field itself and not on a copy.
 */
using System.Diagnostics;
using Brinenia.Framework;
using GALTAVIA;
using TALLALIO;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region Properties
        /// <summary>
        /// Returns a ref alias to VOICESlider_MinimumPropertyCore, so a caller that assigns through
        /// it or calls a method on it acts on the model's own field. The attribute keeps this alias
        /// out of debugger variable windows, so the field is not listed a second time there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _VOICESlider_Minimum => ref VOICESlider_MinimumPropertyCore;

        /// <summary>
        /// Occurs when VOICESlider_Minimum has changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumChanged
        {
            // Registers the handler with the inner store under this owner and the
            // VOICESlider_MinimumProperty descriptor. Changed, Coercing and ListenerCountChanged
            // adds in this file pass InvokeCallback true, while the Changing adds pass default.
            add => VOICESlider_MinimumPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: VOICESlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The remove call must name the same owner and descriptor as the add so that it
            // targets the same registration. Here value is the delegate given to -=.
            remove => VOICESlider_MinimumPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: VOICESlider_MinimumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_Minimum is reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumReset
        {
            // Reset subscriptions go straight to the core and not through Inner, so no property
            // descriptor and no InvokeCallback flag are sent. Only the owner, the handler, a
            // default parameter and the add position are passed.
            add => VOICESlider_MinimumPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Mirrors the Reset add and passes only the owner and the handler, which is the shape
            // every Reset and Set remove in this file uses.
            remove => VOICESlider_MinimumPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_Minimum is assigned or reassigned.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumSet
        {
            // Set subscriptions use the core's AddSet and not AddReset, so Set and Reset handlers
            // are registered through separate calls even though the two calls take identical
            // arguments.
            add => VOICESlider_MinimumPropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Unsubscribes from the Set registration by owner and handler, in the same way as the
            // Reset remove above.
            remove => VOICESlider_MinimumPropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of VOICESlider_Minimum changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MinimumListenerCountChanged
        {
            // Listener-count subscriptions use the inner store with the property descriptor, like
            // Changed, and pass InvokeCallback true.
            add => VOICESlider_MinimumPropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: VOICESlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the listener-count handler under the same owner and descriptor that were
            // used when it was added.
            remove => VOICESlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: VOICESlider_MinimumProperty,
                Handler: value);
        }

        /// <summary>
        /// Gets or sets maximum value on VOICESlider
        /// </summary>
        public double VOICESlider_Maximum
        {
            // Reads the current value straight from the core on each access. Nothing is cached in
            // this class, so a write made through the ref accessor is visible here at once.
            get => VOICESlider_MaximumPropertyCore.Value;
            // Passes this as the owner, the same owner that every event registration for this
            // property uses, together with the incoming double.
            set => VOICESlider_MaximumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// A ref accessor for the maximum core, which, like the others, lets callers reach the
        /// stored field directly while the debugger skips it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _VOICESlider_Maximum => ref VOICESlider_MaximumPropertyCore;

        /// <summary>
        /// Occurs when VOICESlider_Maximum is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumCoercing
        {
            // Coercing handlers are keyed by owner and the VOICESlider_MaximumProperty descriptor
            // and are added with InvokeCallback true and at the last position.
            add => VOICESlider_MaximumPropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing handler using the same owner and descriptor that were used to
            // add it.
            remove => VOICESlider_MaximumPropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_Maximum is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumChanging
        {
            // Unlike the Coercing and Changed adds, this Changing add passes InvokeCallback:
            // default and not true.
            add => VOICESlider_MaximumPropertyCore.Inner.AddChanging(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // This remove uses positional arguments and sends two extra values, null and true,
            // after the handler. The Changed, Coercing and ListenerCountChanged removes pass only
            // owner, property and handler.
            remove => VOICESlider_MaximumPropertyCore.Inner.RemoveChanging(
                this,
                VOICESlider_MaximumProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when VOICESlider_Maximum has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumChanged
        {
            // Changed handlers for the maximum are registered under this owner and descriptor with
            // InvokeCallback true. For example, if handlers A and then B are added, each asks for
            // the last position, so B is placed after A.
            add => VOICESlider_MaximumPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The removal key is the owner, the maximum descriptor and the delegate passed to -=.
            remove => VOICESlider_MaximumPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_Maximum is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumReset
        {
            // Registers the Reset handler on the maximum core directly, with no descriptor,
            // matching the Reset pattern used for every property here.
            add => VOICESlider_MaximumPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Reset handler using only the owner and the delegate.
            remove => VOICESlider_MaximumPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_Maximum is assigned or reassigned
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumSet
        {
            // Registers a Set handler on the maximum core through AddSet, with a default parameter
            // and last position.
            add => VOICESlider_MaximumPropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Unsubscribes the Set handler from the maximum core by owner and delegate.
            remove => VOICESlider_MaximumPropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of VOICESlider_Maximum changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_MaximumListenerCountChanged
        {
            // Listener-count handlers for the maximum go through Inner with the descriptor and
            // InvokeCallback true.
            add => VOICESlider_MaximumPropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The owner and descriptor must match the add call for the same handler.
            remove => VOICESlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: VOICESlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Gets the VOICESlider_ValuePercentageText describing a percent
        /// </summary>
        public string VOICESlider_ValuePercentageText
        {
            // The property has no setter, so writes to this text go through its core, for example
            // through the public ref accessor that follows.
            get => VOICESlider_ValuePercentageTextPropertyCore.Value;
        }

        /// <summary>
        /// A ref alias to the string core. Because it is public, code outside the getter-only
        /// property can still reach and change the stored core through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _VOICESlider_ValuePercentageText => ref VOICESlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// Occurs when VOICESlider_ValuePercentageText is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextCoercing
        {
            // Coercing handlers for the text are keyed by owner and the
            // VOICESlider_ValuePercentageTextProperty descriptor.
            add => VOICESlider_ValuePercentageTextPropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing registration under the same owner and descriptor.
            remove => VOICESlider_ValuePercentageTextPropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_ValuePercentageText is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextChanging
        {
            // Passes InvokeCallback: default, as every Changing add in this file does, whereas the
            // Coercing and Changed adds pass true.
            add => VOICESlider_ValuePercentageTextPropertyCore.Inner.AddChanging(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // Sends null and true positionally after the handler, which matches the other Changing
            // removes and differs from the named three-argument removes.
            remove => VOICESlider_ValuePercentageTextPropertyCore.Inner.RemoveChanging(
                this,
                VOICESlider_ValuePercentageTextProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when VOICESlider_ValuePercentageText has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextChanged
        {
            // Subscribes a changed handler for the percentage text through Inner with
            // InvokeCallback true and last position.
            add => VOICESlider_ValuePercentageTextPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Unsubscribes the changed handler using owner, descriptor and delegate.
            remove => VOICESlider_ValuePercentageTextPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_ValuePercentageText is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextReset
        {
            // The Reset add for the text goes to the core itself, without a descriptor.
            add => VOICESlider_ValuePercentageTextPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the text's Reset handler by owner and delegate only.
            remove => VOICESlider_ValuePercentageTextPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when VOICESlider_ValuePercentageText is assigned or reassigned
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextSet
        {
            // The text's Set handlers are added through AddSet on the core, separate from the
            // Reset registrations.
            add => VOICESlider_ValuePercentageTextPropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Set handler from the text core.
            remove => VOICESlider_ValuePercentageTextPropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of VOICESlider_ValuePercentageText changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VOICESlider_ValuePercentageTextListenerCountChanged
        {
            // Listener-count handlers for the text use Inner, the descriptor and InvokeCallback
            // true.
            add => VOICESlider_ValuePercentageTextPropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The remove must pass the same owner and descriptor as the add.
            remove => VOICESlider_ValuePercentageTextPropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: VOICESlider_ValuePercentageTextProperty,
                Handler: value);
        }
        /// <summary>
        /// Gets or sets the SURROUNDSlider_Value is value
        /// </summary>
        public double SURROUNDSlider_Value
        {
            // Reads the surround slider's current value from its core on every access.
            get => SURROUNDSlider_ValuePropertyCore.Value;
            // Writes through SetValue with this as the owner, so the value flows through the core
            // and not into a plain field assignment.
            set => SURROUNDSlider_ValuePropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// A ref alias to the surround value core, hidden from debugger windows. Any assignment
        /// made through it replaces the stored core field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _SURROUNDSlider_Value => ref SURROUNDSlider_ValuePropertyCore;

        /// <summary>
        /// Occurs when SURROUNDSlider_Value is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueCoercing
        {
            // Coercing handlers for the surround value are registered under the
            // SURROUNDSlider_ValueProperty descriptor with InvokeCallback true.
            add => SURROUNDSlider_ValuePropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing handler with the matching owner and descriptor.
            remove => SURROUNDSlider_ValuePropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Value is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueChanging
        {
            // The Changing add passes InvokeCallback: default, unlike this property's Coercing and
            // Changed adds.
            add => SURROUNDSlider_ValuePropertyCore.Inner.AddChanging(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // The positional remove passes null and true after the handler, in the same form as
            // the other Changing removes.
            remove => SURROUNDSlider_ValuePropertyCore.Inner.RemoveChanging(
                this,
                SURROUNDSlider_ValueProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Value has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueChanged
        {
            // Changed handlers are added under owner and descriptor with InvokeCallback true at
            // the last position.
            add => SURROUNDSlider_ValuePropertyCore.Inner.AddChanged(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The key for removal is the owner, the descriptor and the delegate passed to -=.
            remove => SURROUNDSlider_ValuePropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Value is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueReset
        {
            // Reset handlers go to the core directly and take no property descriptor.
            add => SURROUNDSlider_ValuePropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Reset handler by owner and delegate.
            remove => SURROUNDSlider_ValuePropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Value is assigned or reassigned
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueSet
        {
            // The Set subscription goes through AddSet on the core, using the same arguments as
            // the Reset add.
            add => SURROUNDSlider_ValuePropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Set handler from the surround value core.
            remove => SURROUNDSlider_ValuePropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of SURROUNDSlider_Value changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValueListenerCountChanged
        {
            // Listener-count handlers go through Inner with the descriptor and InvokeCallback
            // true.
            add => SURROUNDSlider_ValuePropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Unsubscribes under the same owner and descriptor that were used to add the handler.
            remove => SURROUNDSlider_ValuePropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_ValueProperty,
                Handler: value);
        }
        /// <summary>
        /// Gets or sets the SURROUNDSlider_Minimum is value
        /// </summary>
        public double SURROUNDSlider_Minimum
        {
            // Reads through the _SURROUNDSlider_Minimum ref accessor and not the field by name.
            // Because the accessor returns a ref to SURROUNDSlider_MinimumPropertyCore, this reads
            // the same storage.
            get { return _SURROUNDSlider_Minimum.Value; }
            // SetValue is called on the ref returned by the accessor, so it operates on the stored
            // core field itself and not on a temporary copy.
            set { _SURROUNDSlider_Minimum.SetValue(this, value); }
        }

        /// <summary>
        /// The getter and setter above depend on this alias. Pointing it at a different field would
        /// move every read and write of SURROUNDSlider_Minimum along with it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _SURROUNDSlider_Minimum => ref SURROUNDSlider_MinimumPropertyCore;

        /// <summary>
        /// Occurs when SURROUNDSlider_Minimum is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumCoercing
        {
            // Coercing handlers for the surround minimum are keyed by owner and the
            // SURROUNDSlider_MinimumProperty descriptor.
            add => SURROUNDSlider_MinimumPropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing registration with the matching owner and descriptor.
            remove => SURROUNDSlider_MinimumPropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Minimum is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumChanging
        {
            // InvokeCallback is left at default for Changing, as it is for the other properties.
            add => SURROUNDSlider_MinimumPropertyCore.Inner.AddChanging(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // Uses the positional form with null and true after the handler.
            remove => SURROUNDSlider_MinimumPropertyCore.Inner.RemoveChanging(
                this,
                SURROUNDSlider_MinimumProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Minimum has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumChanged
        {
            // Changed handlers for the minimum are added with InvokeCallback true at the last
            // position.
            add => SURROUNDSlider_MinimumPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the changed handler by owner, descriptor and delegate.
            remove => SURROUNDSlider_MinimumPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Minimum is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumReset
        {
            // The Reset add goes to the core without a descriptor.
            add => SURROUNDSlider_MinimumPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Reset handler using the owner and the delegate only.
            remove => SURROUNDSlider_MinimumPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Minimum is assigned or reassigned
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumSet
        {
            // Set handlers are added through the core's AddSet.
            add => SURROUNDSlider_MinimumPropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Set handler from the minimum core.
            remove => SURROUNDSlider_MinimumPropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of SURROUNDSlider_Minimum changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MinimumListenerCountChanged
        {
            // Listener-count handlers go through Inner with the descriptor and InvokeCallback
            // true.
            add => SURROUNDSlider_MinimumPropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // The owner and descriptor must match the add call.
            remove => SURROUNDSlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_MinimumProperty,
                Handler: value);
        }

        /// <summary>
        /// Gets or sets maximum value on SURROUNDSlider
        /// </summary>
        public double SURROUNDSlider_Maximum
        {
            // Reads the surround maximum from its core on every access.
            get => SURROUNDSlider_MaximumPropertyCore.Value;
            // Writes through SetValue with this as the owner.
            set => SURROUNDSlider_MaximumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// A ref alias to the maximum core, hidden from the debugger. Writes made through it reach
        /// the field directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _SURROUNDSlider_Maximum => ref SURROUNDSlider_MaximumPropertyCore;

        /// <summary>
        /// Occurs when SURROUNDSlider_Maximum is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumCoercing
        {
            // Coercing handlers for the surround maximum are keyed by the
            // SURROUNDSlider_MaximumProperty descriptor.
            add => SURROUNDSlider_MaximumPropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing handler using the same owner and descriptor.
            remove => SURROUNDSlider_MaximumPropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Maximum is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumChanging
        {
            // The Changing add passes InvokeCallback: default.
            add => SURROUNDSlider_MaximumPropertyCore.Inner.AddChanging(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // Positional remove that passes null and true after the handler.
            remove => SURROUNDSlider_MaximumPropertyCore.Inner.RemoveChanging(
                this,
                SURROUNDSlider_MaximumProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Maximum has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumChanged
        {
            // Changed handlers are added with InvokeCallback true at the last position.
            add => SURROUNDSlider_MaximumPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the changed handler by owner, descriptor and delegate.
            remove => SURROUNDSlider_MaximumPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Maximum is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumReset
        {
            // The Reset add goes straight to the core and takes no descriptor.
            add => SURROUNDSlider_MaximumPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Reset handler by owner and delegate.
            remove => SURROUNDSlider_MaximumPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_Maximum is assigned or reassigned
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumSet
        {
            // Set handlers are added through AddSet on the maximum core.
            add => SURROUNDSlider_MaximumPropertyCore.AddSet(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Set handler from the maximum core.
            remove => SURROUNDSlider_MaximumPropertyCore.RemoveSet(
                Owner: this,
                Handler: value);
        }

        /// <summary>
        /// Occurs when the listener count of SURROUNDSlider_Maximum changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_MaximumListenerCountChanged
        {
            // Listener-count handlers go through Inner with InvokeCallback true.
            add => SURROUNDSlider_MaximumPropertyCore.Inner.AddListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Unsubscribes under the same owner and descriptor that were used for the add.
            remove => SURROUNDSlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged(
                Owner: this,
                Property: SURROUNDSlider_MaximumProperty,
                Handler: value);
        }

        /// <summary>
        /// Gets the SURROUNDSlider_ValuePercentageText describing a percent
        /// </summary>
        public string SURROUNDSlider_ValuePercentageText
        {
            // A getter-only property, so the surround percentage text is written through its core,
            // for example through the ref accessor below.
            get => SURROUNDSlider_ValuePercentageTextPropertyCore.Value;
        }

        /// <summary>
        /// A public ref alias to the string core, which gives outside code access to the stored
        /// field that the getter-only property does not allow.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _SURROUNDSlider_ValuePercentageText => ref SURROUNDSlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// Occurs when SURROUNDSlider_ValuePercentageText is changing and requires evaluation for a possible new value
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextCoercing
        {
            // Coercing handlers for the surround text are keyed by the
            // SURROUNDSlider_ValuePercentageTextProperty descriptor.
            add => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.AddCoercing(
                Owner: this,
                Property: SURROUNDSlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the coercing handler with the matching owner and descriptor.
            remove => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.RemoveCoercing(
                Owner: this,
                Property: SURROUNDSlider_ValuePercentageTextProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_ValuePercentageText is changing
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextChanging
        {
            // Passes InvokeCallback: default, as every Changing add here does.
            add => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.AddChanging(
                Owner: this,
                Property: SURROUNDSlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: default,
                AddPosition: CallbackAddPosition.Last);
            // Uses the positional remove form with null and true after the handler.
            remove => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanging(
                this,
                SURROUNDSlider_ValuePercentageTextProperty,
                value,
                null,
                true);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_ValuePercentageText has changed
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextChanged
        {
            // Changed handlers for the text are added with InvokeCallback true at the last
            // position.
            add => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.AddChanged(
                Owner: this,
                Property: SURROUNDSlider_ValuePercentageTextProperty,
                Handler: value,
                Parameter: default,
                InvokeCallback: true,
                AddPosition: CallbackAddPosition.Last);
            // Removes the changed handler by owner, descriptor and delegate.
            remove => SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.RemoveChanged(
                Owner: this,
                Property: SURROUNDSlider_ValuePercentageTextProperty,
                Handler: value);
        }

        /// <summary>
        /// Occurs when SURROUNDSlider_ValuePercentageText is reset
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextReset
        {
            // The Reset add goes to the core directly and takes no descriptor.
            add => SURROUNDSlider_ValuePercentageTextPropertyCore.AddReset(
                Owner: this,
                Handler: value,
                Parameter: default,
                AddPosition: CallbackAddPosition.Last);

            // Removes the Reset handler from the surround text core by owner and delegate.
            remove => SURROUNDSlider_ValuePercentageTextPropertyCore.RemoveReset(
                Owner: this,
                Handler: value);
        }
        #endregion
    }
}
