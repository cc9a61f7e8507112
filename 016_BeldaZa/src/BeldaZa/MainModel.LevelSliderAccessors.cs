/*
 * Exposes several double-valued properties of MainModel (input volume range bounds, and value,
 * minimum and maximum of the input and output level sliders) as getters and subscription events,
 * all backed by BindablePropertyCore<double> members of the class. Each property repeats one
 * pattern: a getter reading the core's Value, a setter calling SetValue(this, value) only for the
 * two slider values, and events whose add and remove accessors forward the handler to the core.
 * Coercing, Changing, Changed and ListenerCountChanged register through the core's Inner object
 * together with the matching property descriptor and a boolean flag. Reset and Set register on the
 * core itself without a descriptor or flag. A debugger-hidden ref accessor per property returns
 * the core field by reference.
 */
using GALTAVIA;
using Brinenia.Framework;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel))]
    sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Subscribers to this event are stored by the InputVolumeRangeMin core, not by a delegate
        /// field on MainModel, so the handler list lives wherever that core keeps it.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMinChanged
        {
            // Arguments go in a fixed order: owner, property descriptor, handler, null, flag,
            // position; every Inner-routed add in this file keeps this order and places the
            // handler with CallbackAddPosition.Last.
            add { InputVolumeRangeMinPropertyCore.Inner.AddChanged(this, InputVolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); }

            // Remove passes the same owner, descriptor and null as add, with the flag flipped to
            // false, so an add and its remove stay paired only if both lines change together.
            remove { InputVolumeRangeMinPropertyCore.Inner.RemoveChanged(this, InputVolumeRangeMinProperty, value, null, false); }
        }

        /// <summary>
        /// Reset registration skips Inner and the descriptor: the core's own AddReset receives just
        /// the owner, handler, null and position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMinReset
        {
            add { InputVolumeRangeMinPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMinPropertyCore.RemoveReset(this, value, null); }
        }

        /// <summary>
        /// Set follows the same direct-on-core shape as Reset, with no descriptor or flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMinSet
        {
            add { InputVolumeRangeMinPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMinPropertyCore.RemoveSet(this, value, null); }
        }

        /// <summary>
        /// Counts here concern listeners of this one property; the event is routed through Inner
        /// like Changed, with the same true-on-add, false-on-remove flags.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMinListenerCountChanged
        {
            add { InputVolumeRangeMinPropertyCore.Inner.AddListenerCountChanged(this, InputVolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMinPropertyCore.Inner.RemoveListenerCountChanged(this, InputVolumeRangeMinProperty, value, null, false); }
        }

        /// <summary>
        /// Hidden from debugger windows so the backing core is not shown a second time beside the
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputVolumeRangeMin
        {
            // Returns a ref to the core field itself, so a caller assigning through
            // _InputVolumeRangeMin replaces the field in MainModel rather than a local copy.
            get { return ref InputVolumeRangeMinPropertyCore; }
        }

        /// <summary>
        /// Has only a getter, so code outside the core can change this bound only through the core,
        /// for example via the _InputVolumeRangeMax ref accessor.
        /// </summary>
        public double InputVolumeRangeMax
        {
            get { return InputVolumeRangeMaxPropertyCore.Value; }
        }

        /// <summary>
        /// Coercing, Changing and Changed for InputVolumeRangeMax mirror the InputVolumeRangeMin
        /// events but pass InputVolumeRangeMaxProperty; the descriptor and core in each line must
        /// name the same property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxCoercing
        {
            add { InputVolumeRangeMaxPropertyCore.Inner.AddCoercing(this, InputVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMaxPropertyCore.Inner.RemoveCoercing(this, InputVolumeRangeMaxProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxChanging
        {
            // Changing is the one Inner-routed event whose flags run the other way: false on add
            // and true on remove, unlike Coercing, Changed and ListenerCountChanged.
            add { InputVolumeRangeMaxPropertyCore.Inner.AddChanging(this, InputVolumeRangeMaxProperty, value, null, false, CallbackAddPosition.Last); }

            // Keeps the inverted flag of the Changing pattern; matching it to the add above
            // matters more than matching the other events.
            remove { InputVolumeRangeMaxPropertyCore.Inner.RemoveChanging(this, InputVolumeRangeMaxProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxChanged
        {
            add { InputVolumeRangeMaxPropertyCore.Inner.AddChanged(this, InputVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMaxPropertyCore.Inner.RemoveChanged(this, InputVolumeRangeMaxProperty, value, null, false); }
        }

        /// <summary>
        /// Same direct AddReset and RemoveReset shape as the min bound, on the max bound's core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxReset
        {
            add { InputVolumeRangeMaxPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMaxPropertyCore.RemoveReset(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxSet
        {
            add { InputVolumeRangeMaxPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMaxPropertyCore.RemoveSet(this, value, null); }
        }

        /// <summary>
        /// Routed through Inner with descriptor InputVolumeRangeMaxProperty, like the other
        /// Inner-based events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputVolumeRangeMaxListenerCountChanged
        {
            add { InputVolumeRangeMaxPropertyCore.Inner.AddListenerCountChanged(this, InputVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputVolumeRangeMaxPropertyCore.Inner.RemoveListenerCountChanged(this, InputVolumeRangeMaxProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputVolumeRangeMax
        {
            // Ref return of the max core field; assignments through it overwrite the stored core.
            get { return ref InputVolumeRangeMaxPropertyCore; }
        }

        /// <summary>
        /// One of only two properties in this file with a setter; the other is
        /// OutputLevelSlider_Value.
        /// </summary>
        public double InputLevelSlider_Value
        {
            // Reads the core's Value on every access; nothing is cached in MainModel.
            get { return InputLevelSlider_ValuePropertyCore.Value; }

            // Hands both the owner and the new value to the core, so for
            // model.InputLevelSlider_Value = 0.75 the call is
            // InputLevelSlider_ValuePropertyCore.SetValue(model, 0.75), and the getter then
            // returns whatever Value the core holds afterwards.
            set { InputLevelSlider_ValuePropertyCore.SetValue(this, value); }
        }

        /// <summary>
        /// Every event in this file uses the handler type BindableHandler&lt;MainModel,
        /// IBindableProperty, PropertyHandlerCallReason&gt;, so one method with that signature can
        /// be attached to events of different properties.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueCoercing
        {
            add { InputLevelSlider_ValuePropertyCore.Inner.AddCoercing(this, InputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.Inner.RemoveCoercing(this, InputLevelSlider_ValueProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueChanging
        {
            // Flag is false on add, as with every Changing event here.
            add { InputLevelSlider_ValuePropertyCore.Inner.AddChanging(this, InputLevelSlider_ValueProperty, value, null, false, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.Inner.RemoveChanging(this, InputLevelSlider_ValueProperty, value, null, true); }
        }

        /// <summary>
        /// Subscribed through Inner with InputLevelSlider_ValueProperty as descriptor and flag
        /// true.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueChanged
        {
            add { InputLevelSlider_ValuePropertyCore.Inner.AddChanged(this, InputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.Inner.RemoveChanged(this, InputLevelSlider_ValueProperty, value, null, false); }
        }

        /// <summary>
        /// Reset handlers are added on the core directly, with null in the third argument as in
        /// every registration of this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueReset
        {
            add { InputLevelSlider_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.RemoveReset(this, value, null); }
        }

        /// <summary>
        /// Set registration for the slider value, with the core-level AddSet and RemoveSet pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueSet
        {
            add { InputLevelSlider_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.RemoveSet(this, value, null); }
        }

        /// <summary>
        /// Listener-count notifications for the slider value, registered like the other Inner-based
        /// events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_ValueListenerCountChanged
        {
            add { InputLevelSlider_ValuePropertyCore.Inner.AddListenerCountChanged(this, InputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, InputLevelSlider_ValueProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelSlider_Value
        {
            // Gives callers write access to the slider value's core, bypassing the setter above.
            get { return ref InputLevelSlider_ValuePropertyCore; }
        }

        /// <summary>
        /// Getter only; unlike InputLevelSlider_Value there is no setter here, so this value is
        /// read from the core and not assigned through MainModel.
        /// </summary>
        public double InputLevelSlider_Minimum
        {
            get { return InputLevelSlider_MinimumPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumCoercing
        {
            // Coercing add for the slider minimum, flag true and position Last like the other
            // Coercing events.
            add { InputLevelSlider_MinimumPropertyCore.Inner.AddCoercing(this, InputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.Inner.RemoveCoercing(this, InputLevelSlider_MinimumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumChanging
        {
            // Changing add for the minimum, with the false-on-add flag of the Changing pattern.
            add { InputLevelSlider_MinimumPropertyCore.Inner.AddChanging(this, InputLevelSlider_MinimumProperty, value, null, false, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.Inner.RemoveChanging(this, InputLevelSlider_MinimumProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumChanged
        {
            // Changed subscriptions for the minimum go to its core's Inner object with
            // InputLevelSlider_MinimumProperty.
            add { InputLevelSlider_MinimumPropertyCore.Inner.AddChanged(this, InputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.Inner.RemoveChanged(this, InputLevelSlider_MinimumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumReset
        {
            // Direct core registration, no descriptor, as for all Reset events.
            add { InputLevelSlider_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.RemoveReset(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumSet
        {
            // Set uses AddSet on the minimum's core, placed last.
            add { InputLevelSlider_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.RemoveSet(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MinimumListenerCountChanged
        {
            // Listener-count events for the minimum, with the true-on-add, false-on-remove flags.
            add { InputLevelSlider_MinimumPropertyCore.Inner.AddListenerCountChanged(this, InputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, InputLevelSlider_MinimumProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelSlider_Minimum
        {
            // Ref accessor for the minimum's core; the way to change this otherwise read-only
            // value from outside the core.
            get { return ref InputLevelSlider_MinimumPropertyCore; }
        }

        /// <summary>
        /// Read-only like the minimum; its value comes from the maximum's core.
        /// </summary>
        public double InputLevelSlider_Maximum
        {
            get { return InputLevelSlider_MaximumPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumCoercing
        {
            // Coercing for the maximum, with the matching core and descriptor names.
            add { InputLevelSlider_MaximumPropertyCore.Inner.AddCoercing(this, InputLevelSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MaximumPropertyCore.Inner.RemoveCoercing(this, InputLevelSlider_MaximumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumChanging
        {
            // Changing for the maximum keeps the false flag on add.
            add { InputLevelSlider_MaximumPropertyCore.Inner.AddChanging(this, InputLevelSlider_MaximumProperty, value, null, false, CallbackAddPosition.Last); }

            // Flag true on remove, mirroring the add above.
            remove { InputLevelSlider_MaximumPropertyCore.Inner.RemoveChanging(this, InputLevelSlider_MaximumProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumChanged
        {
            // Changed for the maximum, Inner-routed with flag true.
            add { InputLevelSlider_MaximumPropertyCore.Inner.AddChanged(this, InputLevelSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MaximumPropertyCore.Inner.RemoveChanged(this, InputLevelSlider_MaximumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumReset
        {
            // Reset on the maximum's core directly.
            add { InputLevelSlider_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MaximumPropertyCore.RemoveReset(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumSet
        {
            // Set on the maximum's core directly.
            add { InputLevelSlider_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MaximumPropertyCore.RemoveSet(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelSlider_MaximumListenerCountChanged
        {
            // Listener-count subscription for the maximum, routed through Inner.
            add { InputLevelSlider_MaximumPropertyCore.Inner.AddListenerCountChanged(this, InputLevelSlider_MaximumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { InputLevelSlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, InputLevelSlider_MaximumProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelSlider_Maximum
        {
            // Ref to the maximum's core field, hidden from the debugger like the other ref
            // accessors.
            get { return ref InputLevelSlider_MaximumPropertyCore; }
        }

        /// <summary>
        /// Settable counterpart of InputLevelSlider_Value for the output slider, with the same
        /// get-from-core and set-through-SetValue shape.
        /// </summary>
        public double OutputLevelSlider_Value
        {
            get { return OutputLevelSlider_ValuePropertyCore.Value; }

            // Routes the write through OutputLevelSlider_ValuePropertyCore.SetValue with this as
            // owner.
            set { OutputLevelSlider_ValuePropertyCore.SetValue(this, value); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueCoercing
        {
            // Coercing for the output value; descriptor OutputLevelSlider_ValueProperty must stay
            // paired with this core.
            add { OutputLevelSlider_ValuePropertyCore.Inner.AddCoercing(this, OutputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_ValuePropertyCore.Inner.RemoveCoercing(this, OutputLevelSlider_ValueProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueChanging
        {
            // Changing for the output value, false on add.
            add { OutputLevelSlider_ValuePropertyCore.Inner.AddChanging(this, OutputLevelSlider_ValueProperty, value, null, false, CallbackAddPosition.Last); }

            // True on remove, the Changing pattern's reversed flag.
            remove { OutputLevelSlider_ValuePropertyCore.Inner.RemoveChanging(this, OutputLevelSlider_ValueProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueChanged
        {
            // Changed for the output value, true on add.
            add { OutputLevelSlider_ValuePropertyCore.Inner.AddChanged(this, OutputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_ValuePropertyCore.Inner.RemoveChanged(this, OutputLevelSlider_ValueProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueReset
        {
            // Reset on the output value's core directly.
            add { OutputLevelSlider_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_ValuePropertyCore.RemoveReset(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueSet
        {
            // Set on the output value's core directly.
            add { OutputLevelSlider_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_ValuePropertyCore.RemoveSet(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_ValueListenerCountChanged
        {
            // Listener-count events for the output value, Inner-routed.
            add { OutputLevelSlider_ValuePropertyCore.Inner.AddListenerCountChanged(this, OutputLevelSlider_ValueProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, OutputLevelSlider_ValueProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _OutputLevelSlider_Value
        {
            // Returns the output value's core field by ref.
            get { return ref OutputLevelSlider_ValuePropertyCore; }
        }

        /// <summary>
        /// Read-only output minimum; the value comes from its core's Value.
        /// </summary>
        public double OutputLevelSlider_Minimum
        {
            get { return OutputLevelSlider_MinimumPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumCoercing
        {
            // Coercing for the output minimum, same argument order as the other Inner-based adds.
            add { OutputLevelSlider_MinimumPropertyCore.Inner.AddCoercing(this, OutputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.Inner.RemoveCoercing(this, OutputLevelSlider_MinimumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumChanging
        {
            // Changing for the output minimum, false on add like every other Changing event.
            add { OutputLevelSlider_MinimumPropertyCore.Inner.AddChanging(this, OutputLevelSlider_MinimumProperty, value, null, false, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.Inner.RemoveChanging(this, OutputLevelSlider_MinimumProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumChanged
        {
            // Changed for the output minimum, Inner-routed with flag true.
            add { OutputLevelSlider_MinimumPropertyCore.Inner.AddChanged(this, OutputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.Inner.RemoveChanged(this, OutputLevelSlider_MinimumProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumReset
        {
            // Reset directly on the output minimum's core.
            add { OutputLevelSlider_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.RemoveReset(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumSet
        {
            // Set directly on the output minimum's core.
            add { OutputLevelSlider_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.RemoveSet(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MinimumListenerCountChanged
        {
            // Listener-count add for the output minimum; its remove below flips the flag to false,
            // matching the pattern used by every non-Changing Inner-based event in this file.
            add { OutputLevelSlider_MinimumPropertyCore.Inner.AddListenerCountChanged(this, OutputLevelSlider_MinimumProperty, value, null, true, CallbackAddPosition.Last); }

            remove { OutputLevelSlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, OutputLevelSlider_MinimumProperty, value, null, false); }
        }
    }
}
