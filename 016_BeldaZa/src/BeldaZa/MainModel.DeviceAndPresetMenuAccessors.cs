/*
 * Exposes seven bindable values of the main model: a click flag, a read-only menu label, the
 * selected media device, the device list, a peak spectrum array, the preset name list and the
 * selected preset index. Each value is stored in a BindablePropertyCore field named after it with
 * a PropertyCore suffix. Getters read the core's Value, and setters hand the new value to SetValue
 * together with this instance. For most values, the event accessors forward handler registration
 * to the core: Coercing, Changing, Changed and ListenerCountChanged go to its Inner object along
 * with the matching descriptor, while Reset and Set go to the core itself. Underscore-prefixed ref
 * properties hand out the backing core fields by reference.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Brinenia.Framework;
using ViewModelBase = GALTAVIA.ModelBase;

namespace BeldaZa
{
    internal sealed partial class MainModel : ViewModelBase, IMainModel
    {
        /// <summary>
        /// Forwards subscriptions for listener-count notifications of the click flag to the Inner
        /// object of its core. The AboutSupportLink_ClickProperty descriptor is passed on both add
        /// and remove, so a handler is taken off with the same identity it was added with.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AboutSupportLink_ClickListenerCountChanged
        {
            // DebuggerHidden makes breakpoints and stepping skip this accessor body, which only
            // forwards to the framework call.
            [DebuggerHidden]
            add
            {
                // Every Coercing, Changed and ListenerCountChanged add in this class passes true
                // and CallbackAddPosition.Last here, and the matching remove passes false. Keep
                // that pairing when adding another property.
                AboutSupportLink_ClickPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, AboutSupportLink_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                AboutSupportLink_ClickPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, AboutSupportLink_ClickProperty, value, null, false);
            }
        }

        /// <summary>
        /// DebuggerBrowsable Never keeps this ref accessor out of debugger variable views, so the
        /// flag is not listed twice while inspecting the model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _AboutSupportLink_Click
        {
            get
            {
                // Returns the backing field itself by reference, not a copy. An assignment made
                // through this accessor replaces the field on this instance without going through
                // SetValue.
                return ref AboutSupportLink_ClickPropertyCore;
            }
        }

        /// <summary>
        /// Has no setter here. Writing the label means working on
        /// ProfileMenu_AddItemLabelPropertyCore, either directly or through the
        /// _ProfileMenu_AddItemLabel ref accessor.
        /// </summary>
        public string ProfileMenu_AddItemLabel
        {
            get
            {
                return ProfileMenu_AddItemLabelPropertyCore.Value;
            }
        }

        /// <summary>
        /// Coercing handlers for the label are registered on the Inner object of the core. They are
        /// registered with this instance as sender and with the ProfileMenu_AddItemLabelProperty
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelCoercing
        {
            [DebuggerHidden]
            add
            {
                ProfileMenu_AddItemLabelPropertyCore.Inner.AddCoercing<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes the same sender, descriptor and delegate that the add used, with
                // the flag set to false instead of true.
                ProfileMenu_AddItemLabelPropertyCore.Inner.RemoveCoercing<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, false);
            }
        }

        /// <summary>
        /// Changing subscriptions for the label take the inverted flag pair described at the
        /// Changing add below.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelChanging
        {
            [DebuggerHidden]
            add
            {
                // Unlike the Coercing, Changed and ListenerCountChanged adds, every Changing add
                // in this class passes false here and true on remove. Copy this inverted pair as
                // it stands when wiring a new property.
                ProfileMenu_AddItemLabelPropertyCore.Inner.AddChanging<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                ProfileMenu_AddItemLabelPropertyCore.Inner.RemoveChanging<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed registration uses the same true/Last arguments as Coercing, only through
                // AddChanged on the Inner object.
                ProfileMenu_AddItemLabelPropertyCore.Inner.AddChanged<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                ProfileMenu_AddItemLabelPropertyCore.Inner.RemoveChanged<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset handlers go to the core itself rather than its Inner object. They are registered
        /// without the property descriptor and without the boolean flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelReset
        {
            [DebuggerHidden]
            add
            {
                // Only the sender, the handler, a null argument and the position are passed, which
                // is the shape every Reset and Set add in this class uses.
                ProfileMenu_AddItemLabelPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // RemoveReset takes no position argument, just the sender, the handler and null.
                ProfileMenu_AddItemLabelPropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        /// <summary>
        /// Set subscriptions follow the Reset shape: they are registered on the core directly and
        /// carry no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelSet
        {
            [DebuggerHidden]
            add
            {
                ProfileMenu_AddItemLabelPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                ProfileMenu_AddItemLabelPropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count subscriptions for the label go through the Inner object with the
        /// ProfileMenu_AddItemLabelProperty descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ProfileMenu_AddItemLabelListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                ProfileMenu_AddItemLabelPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                ProfileMenu_AddItemLabelPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, ProfileMenu_AddItemLabelProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _ProfileMenu_AddItemLabel
        {
            get
            {
                // Ref return of the string core. This is the way code holding only this accessor
                // can replace or mutate the label's storage, since the public property has no
                // setter.
                return ref ProfileMenu_AddItemLabelPropertyCore;
            }
        }

        /// <summary>
        /// The selected device and the device list below are held in two separate cores. Nothing in
        /// these accessors checks that the selected device is an element of
        /// MainDeviceMenu_ItemsSource.
        /// </summary>
        public GALTAVIA.MediaDeviceInfo MainDeviceMenu_SelectedItem
        {
            get
            {
                return MainDeviceMenu_SelectedItemPropertyCore.Value;
            }
            set
            {
                // The write passes this instance to the core. That is the same sender the event
                // accessors below register their handlers with.
                MainDeviceMenu_SelectedItemPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing subscriptions for the selected device use the
        /// MainDeviceMenu_SelectedItemProperty descriptor, so they are kept apart from those of the
        /// device list.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemCoercing
        {
            [DebuggerHidden]
            add
            {
                MainDeviceMenu_SelectedItemPropertyCore.Inner.AddCoercing<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.Inner.RemoveCoercing<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemChanging
        {
            [DebuggerHidden]
            add
            {
                // Changing again passes false on add and true on remove, matching the other
                // Changing events.
                MainDeviceMenu_SelectedItemPropertyCore.Inner.AddChanging<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.Inner.RemoveChanging<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed handlers for the selected device are registered with true and
                // CallbackAddPosition.Last, like the other Inner-based adds.
                MainDeviceMenu_SelectedItemPropertyCore.Inner.AddChanged<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.Inner.RemoveChanged<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemReset
        {
            [DebuggerHidden]
            add
            {
                // Reset for the selected device bypasses the Inner object and the descriptor, the
                // same as every other Reset event here.
                MainDeviceMenu_SelectedItemPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemSet
        {
            [DebuggerHidden]
            add
            {
                // Set registration is on the core directly with a null argument and the Last
                // position.
                MainDeviceMenu_SelectedItemPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_SelectedItemListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Listener-count subscriptions for the selected device use the
                // MainDeviceMenu_SelectedItemProperty descriptor with the usual true/false pair.
                MainDeviceMenu_SelectedItemPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_SelectedItemPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, MainDeviceMenu_SelectedItemProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<GALTAVIA.MediaDeviceInfo> _MainDeviceMenu_SelectedItem
        {
            get
            {
                // Hands out the MediaDeviceInfo core by reference. An assignment through it
                // replaces the stored core without calling SetValue.
                return ref MainDeviceMenu_SelectedItemPropertyCore;
            }
        }

        /// <summary>
        /// Typed as IEnumerable, so the stored object may be any sequence, lazy or materialized.
        /// Adding or removing items inside an existing collection never reaches this setter, and
        /// only assigning a sequence object goes through the core.
        /// </summary>
        public IEnumerable<GALTAVIA.MediaDeviceInfo> MainDeviceMenu_ItemsSource
        {
            get
            {
                return MainDeviceMenu_ItemsSourcePropertyCore.Value;
            }
            set
            {
                // The sequence object itself is handed to SetValue, and no copy of it is made
                // here.
                MainDeviceMenu_ItemsSourcePropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing subscriptions for the device list are tied to
        /// MainDeviceMenu_ItemsSourceProperty, and removal must pass the same descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceCoercing
        {
            [DebuggerHidden]
            add
            {
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.AddCoercing<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceChanging
        {
            [DebuggerHidden]
            add
            {
                // The inverted false/true flag pair of the Changing events applies here too.
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.AddChanging<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.RemoveChanging<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed handlers for the device list go through the Inner object with true and
                // CallbackAddPosition.Last.
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.AddChanged<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.RemoveChanged<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceReset
        {
            [DebuggerHidden]
            add
            {
                // Reset for the device list is registered on the core itself, with no descriptor.
                MainDeviceMenu_ItemsSourcePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceSet
        {
            [DebuggerHidden]
            add
            {
                // Set for the device list follows the same core-level shape as Reset.
                MainDeviceMenu_ItemsSourcePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainDeviceMenu_ItemsSourceListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Listener-count subscriptions for the device list go through the Inner object
                // with the MainDeviceMenu_ItemsSourceProperty descriptor.
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, MainDeviceMenu_ItemsSourceProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IEnumerable<GALTAVIA.MediaDeviceInfo>> _MainDeviceMenu_ItemsSource
        {
            get
            {
                // Returns the core holding the device sequence by reference, so code can work on
                // the field in place.
                return ref MainDeviceMenu_ItemsSourcePropertyCore;
            }
        }

        /// <summary>
        /// Arrays are reference types, so writing into elements of the returned array changes the
        /// stored data without calling SetValue. Only assigning an array through this setter goes
        /// through the core.
        /// </summary>
        public double[] InputPeakSpectrum
        {
            get
            {
                return InputPeakSpectrumPropertyCore.Value;
            }
            set
            {
                // The array reference is passed to the core as is. The caller and the model then
                // share the same array object.
                InputPeakSpectrumPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing subscriptions for the spectrum use the InputPeakSpectrumProperty descriptor
        /// with the usual true/false flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumCoercing
        {
            [DebuggerHidden]
            add
            {
                InputPeakSpectrumPropertyCore.Inner.AddCoercing<MainModel>(this, InputPeakSpectrumProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputPeakSpectrumProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumChanging
        {
            [DebuggerHidden]
            add
            {
                // The Changing add for the spectrum keeps the false-on-add, true-on-remove pair
                // used by every Changing event here.
                InputPeakSpectrumPropertyCore.Inner.AddChanging<MainModel>(this, InputPeakSpectrumProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.Inner.RemoveChanging<MainModel>(this, InputPeakSpectrumProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed handlers for the spectrum are registered with true and
                // CallbackAddPosition.Last on the Inner object.
                InputPeakSpectrumPropertyCore.Inner.AddChanged<MainModel>(this, InputPeakSpectrumProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.Inner.RemoveChanged<MainModel>(this, InputPeakSpectrumProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumReset
        {
            [DebuggerHidden]
            add
            {
                // Spectrum Reset handlers go to the core directly, with no descriptor.
                InputPeakSpectrumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumSet
        {
            [DebuggerHidden]
            add
            {
                // Spectrum Set handlers use the same core-level registration as Reset.
                InputPeakSpectrumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPeakSpectrumListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Listener-count subscriptions for the spectrum are routed through the Inner
                // object with the InputPeakSpectrumProperty descriptor.
                InputPeakSpectrumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputPeakSpectrumProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                InputPeakSpectrumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputPeakSpectrumProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double[]> _InputPeakSpectrum
        {
            get
            {
                // Ref access to the double[] core. Replacing the core through it skips SetValue.
                return ref InputPeakSpectrumPropertyCore;
            }
        }

        /// <summary>
        /// Preset names are stored as an array, so the element writes described for the spectrum
        /// apply here as well: changing a name inside the array does not pass through SetValue.
        /// </summary>
        public string[] MainEQPresetsMenu_ItemsSource
        {
            get
            {
                return MainEQPresetsMenu_ItemsSourcePropertyCore.Value;
            }
            set
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.SetValue(this, value);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceCoercing
        {
            [DebuggerHidden]
            add
            {
                // Coercing subscriptions for the preset list are keyed by
                // MainEQPresetsMenu_ItemsSourceProperty.
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.AddCoercing<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceChanging
        {
            [DebuggerHidden]
            add
            {
                // This Changing add uses the false-on-add, true-on-remove pair like the other
                // Changing events.
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.AddChanging<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.RemoveChanging<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed handlers for the preset list use the true and CallbackAddPosition.Last
                // arguments.
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.AddChanged<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.RemoveChanged<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceReset
        {
            [DebuggerHidden]
            add
            {
                // Reset handlers for the preset list are registered on the core, not on its Inner
                // object.
                MainEQPresetsMenu_ItemsSourcePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceSet
        {
            [DebuggerHidden]
            add
            {
                // Set handlers for the preset list are registered the same way as Reset.
                MainEQPresetsMenu_ItemsSourcePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_ItemsSourceListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Listener-count subscriptions for the preset list go through the Inner object
                // with the descriptor.
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, MainEQPresetsMenu_ItemsSourceProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string[]> _MainEQPresetsMenu_ItemsSource
        {
            get
            {
                // Returns the string[] core by reference for in-place use.
                return ref MainEQPresetsMenu_ItemsSourcePropertyCore;
            }
        }

        /// <summary>
        /// The index is stored in its own int core and is not checked here against the length of
        /// MainEQPresetsMenu_ItemsSource. For example, -1, or 5 with five preset names, reaches
        /// SetValue unchanged.
        /// </summary>
        public int MainEQPresetsMenu_SelectedItemIndex
        {
            get
            {
                return MainEQPresetsMenu_SelectedItemIndexPropertyCore.Value;
            }
            set
            {
                // The new index is handed to SetValue with this instance as sender. Handlers
                // registered through the events below see the model as sender.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.SetValue(this, value);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexCoercing
        {
            [DebuggerHidden]
            add
            {
                // Coercing subscriptions for the index use
                // MainEQPresetsMenu_SelectedItemIndexProperty.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.AddCoercing<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.RemoveCoercing<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexChanging
        {
            [DebuggerHidden]
            add
            {
                // The Changing add for the index again passes false, and its remove passes true.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.AddChanging<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.RemoveChanging<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, true);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexChanged
        {
            [DebuggerHidden]
            add
            {
                // Changed handlers for the index go through the Inner object with true and
                // CallbackAddPosition.Last.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.AddChanged<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.RemoveChanged<MainModel>(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, false);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexReset
        {
            [DebuggerHidden]
            add
            {
                // Reset handlers for the index are registered on the core directly, without a
                // descriptor.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.RemoveReset<MainModel>(this, value, null);
            }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexSet
        {
            [DebuggerHidden]
            add
            {
                // Set handlers for the index use the same core-level registration as Reset.
                // RemoveSet below takes no position argument.
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.RemoveSet<MainModel>(this, value, null);
            }
        }
    }
}
