using Brinenia.Framework;

namespace BeldaZa {
	/// <summary>
	/// Defines the  <see cref="MainModel" />
	/// </summary>
	sealed partial class MainModel: GALTAVIA.ModelBase, IMainModel {
		/// <summary>
		/// Handles the event after the value of <see cref="SURROUNDSlider_ValuePercentageText" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextSet {
			add {
				// Set handlers for the surround percentage text are kept on the core itself,
				// without a descriptor.
				SURROUNDSlider_ValuePercentageTextPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				SURROUNDSlider_ValuePercentageTextPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}
		/// <summary>
		/// Handles the event after the number of listeners of <see cref="SURROUNDSlider_ValuePercentageText" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SURROUNDSlider_ValuePercentageTextListenerCountChanged {
			add {
				// The listener-count handler goes through Inner with
				// SURROUNDSlider_ValuePercentageTextProperty, so it is keyed to this text property
				// only.
				SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, SURROUNDSlider_ValuePercentageTextProperty, value);
			}
			remove {
				SURROUNDSlider_ValuePercentageTextPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, SURROUNDSlider_ValuePercentageTextProperty, value);
			}
		}
		/// <summary>
		/// Read-only view of the core's current value; this class declares no setter, so writes go
		/// through the core or the ref accessor.
		/// </summary>
		public double OutputMasterLevelMeterMin => OutputMasterLevelMeterMinPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="OutputMasterLevelMeterMin" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinCoercing {
			add {
				// Coercing, Changing, Changed and ListenerCountChanged subscribe through Inner and
				// must pass the matching descriptor, OutputMasterLevelMeterMinProperty. Pairing a
				// core with another property's descriptor would attach the handler under the wrong
				// property.
				OutputMasterLevelMeterMinPropertyCore.Inner.AddCoercing<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
			remove {
				// Removal must use the same core, descriptor and delegate as the add above, or the
				// handler stays attached.
				OutputMasterLevelMeterMinPropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="OutputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinChanging {
			add {
				// Changing handlers are registered separately from Changed handlers, so one
				// subscription does not receive both notifications.
				OutputMasterLevelMeterMinPropertyCore.Inner.AddChanging<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
			remove {
				OutputMasterLevelMeterMinPropertyCore.Inner.RemoveChanging<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinChanged {
			add {
				OutputMasterLevelMeterMinPropertyCore.Inner.AddChanged<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
			remove {
				OutputMasterLevelMeterMinPropertyCore.Inner.RemoveChanged<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMin" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinReset {
			add {
				// Reset and Set are registered on the core itself with only the owner, not through
				// Inner, so no descriptor is passed here.
				OutputMasterLevelMeterMinPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterMinPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinSet {
			add {
				// Set is a separate list from Changed; a handler added here is not added to
				// OutputMasterLevelMeterMinChanged.
				OutputMasterLevelMeterMinPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterMinPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="OutputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMinListenerCountChanged {
			add {
				// Adding or removing a listener on this event goes through Inner like the other
				// descriptor-based events.
				OutputMasterLevelMeterMinPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
			remove {
				OutputMasterLevelMeterMinPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputMasterLevelMeterMinProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field, as with the surround text core; a replacement written
		/// through it is what OutputMasterLevelMeterMin returns afterwards.
		/// </summary>
		public ref BindablePropertyCore<double> _OutputMasterLevelMeterMin => ref OutputMasterLevelMeterMinPropertyCore;

		/// <summary>
		/// The upper bound is a separate property from the minimum. Nothing in this class keeps it
		/// at or above OutputMasterLevelMeterMin.
		/// </summary>
		public double OutputMasterLevelMeterMax => OutputMasterLevelMeterMaxPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="OutputMasterLevelMeterMax" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxCoercing {
			add {
				// Uses OutputMasterLevelMeterMaxProperty, not the Min descriptor, so coercion
				// handlers attach to the maximum only.
				OutputMasterLevelMeterMaxPropertyCore.Inner.AddCoercing<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="OutputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxChanging {
			add {
				OutputMasterLevelMeterMaxPropertyCore.Inner.AddChanging<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.Inner.RemoveChanging<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxChanged {
			add {
				OutputMasterLevelMeterMaxPropertyCore.Inner.AddChanged<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.Inner.RemoveChanged<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMax" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxReset {
			add {
				// Reset subscription on the core directly, without a descriptor, matching the
				// other Reset events in this class.
				OutputMasterLevelMeterMaxPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxSet {
			add {
				OutputMasterLevelMeterMaxPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="OutputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterMaxListenerCountChanged {
			add {
				OutputMasterLevelMeterMaxPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
			remove {
				OutputMasterLevelMeterMaxPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputMasterLevelMeterMaxProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field of the output maximum; the same replacement rule applies.
		/// </summary>
		public ref BindablePropertyCore<double> _OutputMasterLevelMeterMax => ref OutputMasterLevelMeterMaxPropertyCore;

		/// <summary>
		/// Current output meter reading. Nothing here clamps it to the Min and Max properties.
		/// </summary>
		public double OutputMasterLevelMeter => OutputMasterLevelMeterPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="OutputMasterLevelMeter" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterCoercing {
			add {
				// Coercion handlers for the meter reading attach under
				// OutputMasterLevelMeterProperty, separately from the bound properties.
				OutputMasterLevelMeterPropertyCore.Inner.AddCoercing<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="OutputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterChanging {
			add {
				OutputMasterLevelMeterPropertyCore.Inner.AddChanging<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.Inner.RemoveChanging<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterChanged {
			add {
				OutputMasterLevelMeterPropertyCore.Inner.AddChanged<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.Inner.RemoveChanged<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeter" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterReset {
			add {
				OutputMasterLevelMeterPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="OutputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterSet {
			add {
				OutputMasterLevelMeterPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="OutputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputMasterLevelMeterListenerCountChanged {
			add {
				OutputMasterLevelMeterPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
			remove {
				OutputMasterLevelMeterPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputMasterLevelMeterProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field of the output meter reading.
		/// </summary>
		public ref BindablePropertyCore<double> _OutputMasterLevelMeter => ref OutputMasterLevelMeterPropertyCore;

		/// <summary>
		/// Input minimum; its core is separate from the output minimum's, so events on one never
		/// fire for the other.
		/// </summary>
		public double InputMasterLevelMeterMin => InputMasterLevelMeterMinPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="InputMasterLevelMeterMin" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinCoercing {
			add {
				// Must use the input descriptor; passing an output descriptor would mix the two
				// meters' handlers.
				InputMasterLevelMeterMinPropertyCore.Inner.AddCoercing<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="InputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinChanging {
			add {
				InputMasterLevelMeterMinPropertyCore.Inner.AddChanging<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.Inner.RemoveChanging<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinChanged {
			add {
				InputMasterLevelMeterMinPropertyCore.Inner.AddChanged<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.Inner.RemoveChanged<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMin" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinReset {
			add {
				// Reset is registered on the core without a descriptor, like the output Reset
				// events.
				InputMasterLevelMeterMinPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinSet {
			add {
				InputMasterLevelMeterMinPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="InputMasterLevelMeterMin" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMinListenerCountChanged {
			add {
				InputMasterLevelMeterMinPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
			remove {
				InputMasterLevelMeterMinPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputMasterLevelMeterMinProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field of the input minimum.
		/// </summary>
		public ref BindablePropertyCore<double> _InputMasterLevelMeterMin => ref InputMasterLevelMeterMinPropertyCore;

		/// <summary>
		/// Input maximum; no ordering against InputMasterLevelMeterMin is kept here.
		/// </summary>
		public double InputMasterLevelMeterMax => InputMasterLevelMeterMaxPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="InputMasterLevelMeterMax" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxCoercing {
			add {
				// Coercion for the input maximum is keyed by InputMasterLevelMeterMaxProperty.
				InputMasterLevelMeterMaxPropertyCore.Inner.AddCoercing<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="InputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxChanging {
			add {
				InputMasterLevelMeterMaxPropertyCore.Inner.AddChanging<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.Inner.RemoveChanging<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxChanged {
			add {
				InputMasterLevelMeterMaxPropertyCore.Inner.AddChanged<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.Inner.RemoveChanged<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMax" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxReset {
			add {
				InputMasterLevelMeterMaxPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxSet {
			add {
				InputMasterLevelMeterMaxPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="InputMasterLevelMeterMax" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterMaxListenerCountChanged {
			add {
				InputMasterLevelMeterMaxPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
			remove {
				InputMasterLevelMeterMaxPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputMasterLevelMeterMaxProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field of the input maximum.
		/// </summary>
		public ref BindablePropertyCore<double> _InputMasterLevelMeterMax => ref InputMasterLevelMeterMaxPropertyCore;

		/// <summary>
		/// Current input meter reading, read straight from its core with no range check in this
		/// class.
		/// </summary>
		public double InputMasterLevelMeter => InputMasterLevelMeterPropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="InputMasterLevelMeter" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterCoercing {
			add {
				// Coercion for the input reading is keyed by InputMasterLevelMeterProperty,
				// separate from its bounds.
				InputMasterLevelMeterPropertyCore.Inner.AddCoercing<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event before the value of <see cref="InputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterChanging {
			add {
				InputMasterLevelMeterPropertyCore.Inner.AddChanging<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.Inner.RemoveChanging<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterChanged {
			add {
				InputMasterLevelMeterPropertyCore.Inner.AddChanged<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.Inner.RemoveChanged<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeter" /> property has reset.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterReset {
			add {
				InputMasterLevelMeterPropertyCore.AddReset<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.RemoveReset<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the value of <see cref="InputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterSet {
			add {
				InputMasterLevelMeterPropertyCore.AddSet<MainModel>(this, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.RemoveSet<MainModel>(this, value);
			}
		}

		/// <summary>
		/// Handles the event after the number of listeners of <see cref="InputMasterLevelMeter" /> property has changed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputMasterLevelMeterListenerCountChanged {
			add {
				InputMasterLevelMeterPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
			remove {
				InputMasterLevelMeterPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputMasterLevelMeterProperty, value);
			}
		}
		/// <summary>
		/// Reference to the backing field of the input meter reading.
		/// </summary>
		public ref BindablePropertyCore<double> _InputMasterLevelMeter => ref InputMasterLevelMeterPropertyCore;

		/// <summary>
		/// Output level value; its core and descriptor are separate from OutputMasterLevelMeter's,
		/// so their handlers are not shared.
		/// </summary>
		public double OutputLevelMeter_Value => OutputLevelMeter_ValuePropertyCore.Value;
		/// <summary>
		/// Handles the event to coerce the value of <see cref="OutputLevelMeter_Value" /> property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueCoercing {
			add {
				// Only the coercing event of this property is exposed in this class; its handlers
				// attach under OutputLevelMeter_ValueProperty.
				OutputLevelMeter_ValuePropertyCore.Inner.AddCoercing<MainModel>(this, OutputLevelMeter_ValueProperty, value);
			}
			remove {
				// Removal must pass the same descriptor and delegate used when the handler was
				// added.
				OutputLevelMeter_ValuePropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputLevelMeter_ValueProperty, value);
			}
		}
	}
}
