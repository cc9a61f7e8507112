/*
 * Exposes the value, minimum and maximum settings of equalizer sliders 6 to 8 on the main model as
 * double properties, each backed by a BindablePropertyCore<double> field declared elsewhere in the
 * partial class. A getter returns the core's Value, and a setter passes the new value to the
 * core's SetValue with this model as owner, so no state lives in this part of the class. Event
 * accessors route handler subscription to the matching core. Coercing, Changing, Changed and
 * ListenerCountChanged go through the core's Inner object together with the static property
 * identifier, while Reset and Set go to the core itself. A ref accessor per property hands out the
 * core field for code that must act on the stored core directly.
 */
using GALTAVIA;
using TALLALIO;
using Brinenia.Framework;
using Newtonsoft.Json;
using System.Diagnostics;

namespace BeldaZa
{
	#region attributes
	// The attribute takes IPropertyOwner and IMainModel as type arguments plus a false flag. It
	// applies to the class as a whole, not only to the members in this part.
	[IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
	#endregion attributes
	#pragma warning disable 436 // type conflicts with imported type
	internal sealed partial class MainModel : ModelBase, IMainModel
	{
		#region properties
		#region Property Helpers
		/// <summary>
		/// Subscribing registers the handler on the Inner object of the slider 6 minimum core,
		/// together with the EQSlider6_MinimumProperty identifier and this model as owner. Adding
		/// passes true and removing passes false, the same pairing used by the Coercing and Changed
		/// events.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumListenerCountChanged { add { EQSlider6_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider6_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider6_MinimumProperty, value, null, false); } }
		/// <summary>
		/// The analyzer suppression and debugger hiding are shared by all the ref accessors here.
		/// They keep the raw core out of the debugger's view and keep analysis warnings quiet,
		/// while still letting callers reach it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider6_Minimum { get { return ref EQSlider6_MinimumPropertyCore; } }
		/// <summary>
		/// The setter does no comparison, clamping or notification of its own; everything past
		/// storing the value is left to SetValue. Nothing here ties the maximum to
		/// EQSlider6_Minimum or to any slider value.
		/// </summary>
		public double EQSlider6_Maximum { get { return EQSlider6_MaximumPropertyCore.Value; } set { EQSlider6_MaximumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing handlers are attached through Inner with this model as owner and
		/// EQSlider6_MaximumProperty as the key. Every add in this group passes
		/// CallbackAddPosition.Last, so the position argument is the same no matter which event is
		/// subscribed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumCoercing { add { EQSlider6_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider6_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider6_MaximumProperty, value, null, false); } }
		/// <summary>
		/// Changing inverts the boolean pairing used by its siblings: add passes false and remove
		/// passes true, whereas Coercing, Changed and ListenerCountChanged add with true and remove
		/// with false. Keep this pairing when copying the pattern to a new property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumChanging { add { EQSlider6_MaximumPropertyCore.Inner.AddChanging(this, EQSlider6_MaximumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider6_MaximumProperty, value, null, true); } }
		/// <summary>
		/// Changed subscription follows the same Inner route and argument pattern as Coercing. The
		/// only difference is which Inner method is called.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumChanged { add { EQSlider6_MaximumPropertyCore.Inner.AddChanged(this, EQSlider6_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider6_MaximumProperty, value, null, false); } }
		/// <summary>
		/// Reset goes straight to the core rather than through Inner, and it takes no property
		/// identifier or boolean flag. It only passes the owner, the handler, null and the add
		/// position.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumReset { add { EQSlider6_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.RemoveReset(this, value, null); } }
		/// <summary>
		/// Set follows the same direct-on-the-core shape as Reset, taking the owner, handler, null
		/// and position. Removal mirrors it without a position argument.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumSet { add { EQSlider6_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.RemoveSet(this, value, null); } }
		/// <summary>
		/// ListenerCountChanged is registered on Inner like Coercing, with add passing true and
		/// remove passing false.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MaximumListenerCountChanged { add { EQSlider6_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider6_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider6_MaximumProperty, value, null, false); } }
		/// <summary>
		/// These attributes apply to the ref accessor declared two lines below.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider6_Maximum { get { return ref EQSlider6_MaximumPropertyCore; } }
		/// <summary>
		/// Slider 7 starts a new triple of Value, Minimum and Maximum, each laid out the same way:
		/// a property, six events and then a ref accessor. The getter reads
		/// EQSlider7_ValuePropertyCore.Value directly, so it returns whatever the core currently
		/// holds.
		/// </summary>
		public double EQSlider7_Value { get { return EQSlider7_ValuePropertyCore.Value; } set { EQSlider7_ValuePropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing handlers for the slider 7 value are keyed by EQSlider7_ValueProperty. Using
		/// another slider's identifier here would attach the handler under the wrong property even
		/// though the right core is called.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueCoercing { add { EQSlider7_ValuePropertyCore.Inner.AddCoercing(this, EQSlider7_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider7_ValueProperty, value, null, false); } }
		/// <summary>
		/// As with the other Changing events, add passes false and remove passes true.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueChanging { add { EQSlider7_ValuePropertyCore.Inner.AddChanging(this, EQSlider7_ValueProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider7_ValueProperty, value, null, true); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueChanged { add { EQSlider7_ValuePropertyCore.Inner.AddChanged(this, EQSlider7_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider7_ValueProperty, value, null, false); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueReset { add { EQSlider7_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.RemoveReset(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueSet { add { EQSlider7_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.RemoveSet(this, value, null); } }
		/// <summary>
		/// This and the other ListenerCountChanged accessors route through Inner with add passing
		/// true and remove passing false.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_ValueListenerCountChanged { add { EQSlider7_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider7_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider7_ValueProperty, value, null, false); } }
		/// <summary>
		/// These attributes hide the slider 7 value core from the debugger and silence the
		/// visible-field analysis warning.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider7_Value { get { return ref EQSlider7_ValuePropertyCore; } }
		/// <summary>
		/// Minimum for slider 7 is stored in its own core, separate from the value core. Setting it
		/// does not touch EQSlider7_Value in this code.
		/// </summary>
		public double EQSlider7_Minimum { get { return EQSlider7_MinimumPropertyCore.Value; } set { EQSlider7_MinimumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Each core pairs with its own static identifier. Here EQSlider7_MinimumPropertyCore goes
		/// with EQSlider7_MinimumProperty, and renaming one without the other breaks that pairing.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumCoercing { add { EQSlider7_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider7_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider7_MinimumProperty, value, null, false); } }
		/// <summary>
		/// Slider 7 minimum Changing keeps the inverted pairing: false on add, true on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumChanging { add { EQSlider7_MinimumPropertyCore.Inner.AddChanging(this, EQSlider7_MinimumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider7_MinimumProperty, value, null, true); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumChanged { add { EQSlider7_MinimumPropertyCore.Inner.AddChanged(this, EQSlider7_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider7_MinimumProperty, value, null, false); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumReset { add { EQSlider7_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.RemoveReset(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumSet { add { EQSlider7_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.RemoveSet(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MinimumListenerCountChanged { add { EQSlider7_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider7_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider7_MinimumProperty, value, null, false); } }
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider7_Minimum { get { return ref EQSlider7_MinimumPropertyCore; } }
		/// <summary>
		/// Maximum for slider 7 is stored in its own core, separate from the minimum core. No check
		/// in this file keeps the maximum above the minimum.
		/// </summary>
		public double EQSlider7_Maximum { get { return EQSlider7_MaximumPropertyCore.Value; } set { EQSlider7_MaximumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for the slider 7 maximum is keyed by EQSlider7_MaximumProperty. Handlers are
		/// passed on to that core's Inner unchanged.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumCoercing { add { EQSlider7_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider7_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider7_MaximumProperty, value, null, false); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumChanging { add { EQSlider7_MaximumPropertyCore.Inner.AddChanging(this, EQSlider7_MaximumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider7_MaximumProperty, value, null, true); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumChanged { add { EQSlider7_MaximumPropertyCore.Inner.AddChanged(this, EQSlider7_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider7_MaximumProperty, value, null, false); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumReset { add { EQSlider7_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.RemoveReset(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumSet { add { EQSlider7_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.RemoveSet(this, value, null); } }
		/// <summary>
		/// ListenerCountChanged for the slider 7 maximum uses the true-on-add, false-on-remove
		/// pairing.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider7_MaximumListenerCountChanged { add { EQSlider7_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider7_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider7_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider7_MaximumProperty, value, null, false); } }
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider7_Maximum { get { return ref EQSlider7_MaximumPropertyCore; } }
		/// <summary>
		/// Slider 8 repeats the slider 7 layout, starting with its value core
		/// EQSlider8_ValuePropertyCore.
		/// </summary>
		public double EQSlider8_Value { get { return EQSlider8_ValuePropertyCore.Value; } set { EQSlider8_ValuePropertyCore.SetValue(this, value); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueCoercing { add { EQSlider8_ValuePropertyCore.Inner.AddCoercing(this, EQSlider8_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider8_ValueProperty, value, null, false); } }
		/// <summary>
		/// The slider 8 value Changing event keeps the inverted pairing: false on add, true on
		/// remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueChanging { add { EQSlider8_ValuePropertyCore.Inner.AddChanging(this, EQSlider8_ValueProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider8_ValueProperty, value, null, true); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueChanged { add { EQSlider8_ValuePropertyCore.Inner.AddChanged(this, EQSlider8_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider8_ValueProperty, value, null, false); } }
		/// <summary>
		/// Reset for the slider 8 value is registered on the core itself, without the
		/// EQSlider8_ValueProperty identifier.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueReset { add { EQSlider8_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.RemoveReset(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueSet { add { EQSlider8_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.RemoveSet(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_ValueListenerCountChanged { add { EQSlider8_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider8_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider8_ValueProperty, value, null, false); } }
		/// <summary>
		/// These attributes hide the slider 8 value core from the debugger and silence the
		/// visible-field analysis warning.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider8_Value { get { return ref EQSlider8_ValuePropertyCore; } }
		/// <summary>
		/// The slider 8 minimum is an independent double core; its getter and setter touch only
		/// EQSlider8_MinimumPropertyCore.
		/// </summary>
		public double EQSlider8_Minimum { get { return EQSlider8_MinimumPropertyCore.Value; } set { EQSlider8_MinimumPropertyCore.SetValue(this, value); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumCoercing { add { EQSlider8_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider8_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider8_MinimumProperty, value, null, false); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumChanging { add { EQSlider8_MinimumPropertyCore.Inner.AddChanging(this, EQSlider8_MinimumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider8_MinimumProperty, value, null, true); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumChanged { add { EQSlider8_MinimumPropertyCore.Inner.AddChanged(this, EQSlider8_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider8_MinimumProperty, value, null, false); } }
		/// <summary>
		/// Reset for the slider 8 minimum is added on the core directly, with the Last position.
		/// Removal passes no position.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumReset { add { EQSlider8_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.RemoveReset(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumSet { add { EQSlider8_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.RemoveSet(this, value, null); } }
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MinimumListenerCountChanged { add { EQSlider8_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider8_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider8_MinimumProperty, value, null, false); } }
		/// <summary>
		/// These attributes apply to the slider 8 minimum ref accessor that follows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<double> _EQSlider8_Minimum { get { return ref EQSlider8_MinimumPropertyCore; } }
		/// <summary>
		/// The slider 8 maximum property reads and writes EQSlider8_MaximumPropertyCore through
		/// Value and SetValue, with this model passed as owner on every write.
		/// </summary>
		public double EQSlider8_Maximum { get { return EQSlider8_MaximumPropertyCore.Value; } set { EQSlider8_MaximumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for the slider 8 maximum is keyed by EQSlider8_MaximumProperty and added
		/// through Inner with true on add and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumCoercing { add { EQSlider8_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider8_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider8_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider8_MaximumProperty, value, null, false); } }
		/// <summary>
		/// Changing for the slider 8 maximum uses the inverted pairing, false on add and true on
		/// remove. It is the last accessor in this part of the class.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumChanging { add { EQSlider8_MaximumPropertyCore.Inner.AddChanging(this, EQSlider8_MaximumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider8_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider8_MaximumProperty, value, null, true); } }
		#endregion Property Helpers
		#endregion properties
	}
	#pragma warning restore 436 // type conflicts with imported type
}
