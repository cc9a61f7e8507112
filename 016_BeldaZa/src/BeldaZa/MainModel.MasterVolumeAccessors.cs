/*
 * Exposes double-valued bindable properties on the main model: the level meter's value and bounds,
 * the output and input master volume levels, and the output and input volume ranges. Each property
 * is backed by a matching PropertyCore field. Getters read that core's Value. Only the two master
 * volume levels have setters, and these route through the core's SetValue. Most properties also
 * get a family of events (Coercing, Changing, Changed, Reset, Set, ListenerCountChanged) whose add
 * and remove accessors pass subscriptions straight into the core, with this model as owner. A ref
 * accessor per property hands out the backing core itself.
 */
namespace BeldaZa;
[Brinenia.Framework.IsAssignableFrom(typeof(Brinenia.Framework.IPropertyOwner), typeof(IMainModel), false)]
internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel, GALTAVIA.IModelBase, TALLALIO.IViewModel, TALLALIO.IIdleProvider, TALLALIO.IKeyInputProvider
{
	/// <summary>
	/// No delegate field backs this event. Add and remove pass the handler directly to the
	/// LevelMeter_Value core's Inner registry, so the handler list is kept in the core rather than
	/// in MainModel.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_ValueListenerCountChanged
	{
		// DebuggerHidden stops the debugger from breaking or stepping inside this accessor, so
		// stepping over a subscription goes straight into the framework call. Every accessor in
		// this file carries the same attribute.
		[System.Diagnostics.DebuggerHidden]
		add
		{
			// The descriptor is cast to IBindableProperty and passed along with this model, the
			// handler, a null extra argument, true and CallbackAddPosition.Last. All Inner-level
			// add calls here share that shape. The only difference is the boolean, which is false
			// for the Changing events.
			LevelMeter_ValuePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_ValueProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			// Removal repeats the add call's owner, descriptor and handler with the flag set to
			// false. The Changing events are the one family where add passes false and remove
			// passes true, so keep each add/remove pair matched when editing.
			LevelMeter_ValuePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_ValueProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Returns the backing core by reference and hides it from debugger variable windows. A caller
	/// holding this ref works on MainModel's own field, so an assignment through it replaces the
	/// stored core for LevelMeter_Value.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _LevelMeter_Value => ref LevelMeter_ValuePropertyCore;
	/// <summary>
	/// The minimum is read-only from outside because there is no setter. Changing it has to go
	/// through its core, for example via the _LevelMeter_Minimum ref accessor.
	/// </summary>
	public double LevelMeter_Minimum
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			// Reads the core's Value on every call, with no cached copy in this class, so the
			// result tracks whatever the core currently holds.
			return LevelMeter_MinimumPropertyCore.Value;
		}
	}
	/// <summary>
	/// Coercing subscription for the minimum. Like the other Inner-routed events, it gives the
	/// registry both the owning model and the LevelMeter_MinimumProperty descriptor, not just the
	/// handler.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MinimumPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// This Changing pair uses the inverted flags: false on add and true on remove. Copying the
	/// Coercing or Changed accessors over it would flip both booleans.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			// The false here sets this add apart from the Coercing and Changed adds for the same
			// property, which both pass true.
			LevelMeter_MinimumPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed uses the same flags as Coercing: true when adding and false when removing, with the
	/// handler placed at CallbackAddPosition.Last. For example, LevelMeter_MinimumChanged += h
	/// calls AddChanged(this, descriptor, h, null, true, Last), and -= h calls RemoveChanged(this,
	/// descriptor, h, null, false).
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MinimumPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset skips the Inner registry and the descriptor. AddReset and RemoveReset are called on
	/// the core itself with only the owner, the handler and null, plus the position when adding,
	/// and no boolean.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			// No IBindableProperty is passed here, unlike the Inner-level registrations, so the
			// core call relies only on the core and this model as owner.
			LevelMeter_MinimumPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set events follow the same direct-on-core route as Reset, so there is no flag to keep in
	/// step between add and remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MinimumPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count subscription for the minimum goes through Inner with the true/false
	/// add/remove flags. It lets a subscriber follow registrations on this property's core.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MinimumListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MinimumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MinimumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MinimumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// By-reference access to the minimum's core. This is the route by which code outside the
	/// getter can reach the storage of a property that has no setter.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _LevelMeter_Minimum => ref LevelMeter_MinimumPropertyCore;
	/// <summary>
	/// Built like LevelMeter_Minimum but over LevelMeter_MaximumPropertyCore and
	/// LevelMeter_MaximumProperty. A copied accessor that still names a Minimum member would
	/// compile and quietly attach handlers to the wrong property.
	/// </summary>
	public double LevelMeter_Maximum
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			// Like the minimum, this is a plain read of the core's Value and offers no write path
			// on the property itself.
			return LevelMeter_MaximumPropertyCore.Value;
		}
	}
	/// <summary>
	/// Coercing for the maximum passes true on add and false on remove, matching the minimum's
	/// Coercing pair.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Inverted-flag Changing pair for the maximum: false on add and true on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed for the maximum registers through Inner with the LevelMeter_MaximumProperty
	/// descriptor and appends at CallbackAddPosition.Last.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset for the maximum calls the core directly, with no descriptor or flag.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set for the maximum takes the same direct core route, so add and remove differ only in the
	/// method called and in the position argument on add.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count tracking for the maximum goes through Inner, with true on add and false on
	/// remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> LevelMeter_MaximumListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			LevelMeter_MaximumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			LevelMeter_MaximumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)LevelMeter_MaximumProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Hands out the maximum's core by reference. An assignment through it replaces MainModel's
	/// field, not a copy.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _LevelMeter_Maximum => ref LevelMeter_MaximumPropertyCore;
	/// <summary>
	/// One of the two read-write properties in this file. No code here ties it to
	/// OutputVolumeRangeMin or OutputVolumeRangeMax: values pass between the caller and the core
	/// without any clamping in these accessors.
	/// </summary>
	public double OutputMasterVolumeLevel
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			// The read goes to OutputMasterVolumeLevelPropertyCore.Value, so it shows what the
			// core holds after its own handling of any earlier SetValue.
			return OutputMasterVolumeLevelPropertyCore.Value;
		}
		[System.Diagnostics.DebuggerHidden]
		set
		{
			// Assignment goes through SetValue with this model as owner rather than writing Value,
			// so the core controls what happens on assignment. For example,
			// OutputMasterVolumeLevel = 0.5 becomes
			// OutputMasterVolumeLevelPropertyCore.SetValue<MainModel>(this, 0.5). Writing the core
			// by another route, such as the ref accessor, skips this call.
			OutputMasterVolumeLevelPropertyCore.SetValue<MainModel>(this, value);
		}
	}
	/// <summary>
	/// Coercing for the output level is registered on Inner together with
	/// OutputMasterVolumeLevelProperty, with true on add and false on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Changing for the output level keeps the inverted flags: false on add and true on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed for the output level passes true on add and false on remove, and appends at
	/// CallbackAddPosition.Last.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset for the output level calls AddReset and RemoveReset on the core itself, without the
	/// descriptor.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set for the output level is also registered directly on the core. It is separate from the
	/// setter above, which reaches the core through SetValue rather than through these accessors.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count subscription for the output level goes through Inner with the descriptor.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputMasterVolumeLevelListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputMasterVolumeLevelPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputMasterVolumeLevelPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// By-reference access to the output level's core. Writes through this ref bypass the SetValue
	/// call in the property setter.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _OutputMasterVolumeLevel => ref OutputMasterVolumeLevelPropertyCore;
	/// <summary>
	/// Read-only lower bound of the output volume range, exposed only through its core's Value and
	/// its events.
	/// </summary>
	public double OutputVolumeRangeMin
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return OutputVolumeRangeMinPropertyCore.Value;
		}
	}
	/// <summary>
	/// Coercing for the range minimum: true on add, false on remove, registered through Inner with
	/// OutputVolumeRangeMinProperty.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Changing for the range minimum uses false on add and true on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed for the range minimum registers on Inner and appends at CallbackAddPosition.Last.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset for the range minimum goes to the core directly.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set for the range minimum follows the direct core route with no flag.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count subscription for the range minimum goes through Inner with the true/false
	/// flags.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMinListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMinPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMinPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMinProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Returns the range minimum's core by reference, which is the write path for this setter-less
	/// property.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _OutputVolumeRangeMin => ref OutputVolumeRangeMinPropertyCore;
	/// <summary>
	/// Read-only upper bound of the output range, wired the same way as OutputVolumeRangeMin but
	/// over its own core and descriptor.
	/// </summary>
	public double OutputVolumeRangeMax
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return OutputVolumeRangeMaxPropertyCore.Value;
		}
	}
	/// <summary>
	/// Coercing for the range maximum: true on add, false on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Changing for the range maximum uses the inverted flags: false on add, true on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed for the range maximum is registered through Inner with OutputVolumeRangeMaxProperty.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset for the range maximum is a direct core registration.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set for the range maximum is a direct core registration with no descriptor.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count subscription for the range maximum goes through Inner.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> OutputVolumeRangeMaxListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			OutputVolumeRangeMaxPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			OutputVolumeRangeMaxPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)OutputVolumeRangeMaxProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// By-reference access to the range maximum's core.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _OutputVolumeRangeMax => ref OutputVolumeRangeMaxPropertyCore;
	/// <summary>
	/// The input-side counterpart of OutputMasterVolumeLevel, and the other read-write property
	/// here. It has its own core, so output and input levels do not share storage in these
	/// accessors.
	/// </summary>
	public double InputMasterVolumeLevel
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return InputMasterVolumeLevelPropertyCore.Value;
		}
		[System.Diagnostics.DebuggerHidden]
		set
		{
			// Like the output setter, this goes through SetValue with this model as owner instead
			// of assigning Value.
			InputMasterVolumeLevelPropertyCore.SetValue<MainModel>(this, value);
		}
	}
	/// <summary>
	/// Coercing for the input level: true on add, false on remove, through Inner with
	/// InputMasterVolumeLevelProperty.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Changing for the input level keeps false on add and true on remove.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, true);
		}
	}
	/// <summary>
	/// Changed for the input level registers through Inner and appends at CallbackAddPosition.Last.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.Inner.AddChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.Inner.RemoveChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Reset for the input level calls the core directly.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelReset
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.AddReset<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.RemoveReset<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Set for the input level is registered directly on the core, separately from the property
	/// setter.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelSet
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.AddSet<MainModel>(this, value, (object)null, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.RemoveSet<MainModel>(this, value, (object)null);
		}
	}
	/// <summary>
	/// Listener-count subscription for the input level goes through Inner.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputMasterVolumeLevelListenerCountChanged
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputMasterVolumeLevelPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputMasterVolumeLevelPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputMasterVolumeLevelProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// By-reference access to the input level's core. Writes through it skip the setter's SetValue
	/// call.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ref Brinenia.Framework.BindablePropertyCore<double> _InputMasterVolumeLevel => ref InputMasterVolumeLevelPropertyCore;
	/// <summary>
	/// Read-only lower bound of the input volume range, read from
	/// InputVolumeRangeMinPropertyCore.Value.
	/// </summary>
	public double InputVolumeRangeMin
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return InputVolumeRangeMinPropertyCore.Value;
		}
	}
	/// <summary>
	/// Coercing for the input range minimum: true on add, false on remove, with
	/// InputVolumeRangeMinProperty as the descriptor.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputVolumeRangeMinCoercing
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputVolumeRangeMinPropertyCore.Inner.AddCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputVolumeRangeMinProperty, value, (object)null, true, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			InputVolumeRangeMinPropertyCore.Inner.RemoveCoercing<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputVolumeRangeMinProperty, value, (object)null, false);
		}
	}
	/// <summary>
	/// Changing for the input range minimum uses the inverted pair: false when adding, true when
	/// removing.
	/// </summary>
	public event Brinenia.Framework.BindableHandler<MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> InputVolumeRangeMinChanging
	{
		[System.Diagnostics.DebuggerHidden]
		add
		{
			InputVolumeRangeMinPropertyCore.Inner.AddChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputVolumeRangeMinProperty, value, (object)null, false, Brinenia.Framework.CallbackAddPosition.Last);
		}
		[System.Diagnostics.DebuggerHidden]
		remove
		{
			// The true here matches the other Changing removals in this file. Pairing it with a
			// false would make this remove differ from its own add's pattern.
			InputVolumeRangeMinPropertyCore.Inner.RemoveChanging<MainModel>(this, (Brinenia.Framework.IBindableProperty)InputVolumeRangeMinProperty, value, (object)null, true);
		}
	}
}
