/*
 * Turns on a group of bindings on MainModel only while something depends on them, by keeping a
 * reference count for each binding. Each BindingTree Set handler raises the dependency counters of
 * a fixed group of bindings, and the matching Reset handler lowers the same group in reverse
 * order, so a Set followed by its Reset leaves every counter where it started. A binding attaches
 * coercing, changing and changed callbacks to its source property when its counter moves from 1 to
 * 2, and detaches them when the counter falls from 2 back to 1. Trees 23 and 25 go one level
 * deeper: they hook trees 24 and 26 onto the current item of the output and input device-info
 * collections, so those bindings follow whichever item is current.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		/// <summary>
		/// Every tree handler has the property-callback signature but ignores Owner, Property and
		/// CallReason. The MainModel comes from Parameter, which is the object passed in when the
		/// handler was registered, so the cast throws InvalidCastException if any other object was
		/// registered with it.
		/// </summary>
		private static void MainModel_BindingTree5_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			// The decrements run in the reverse order of MainModel_BindingTree5_Set, so
			// subscriptions are undone last-in-first-out. Each call unsubscribes only when that
			// binding's counter was exactly 2, so a binding still counted by another tree keeps
			// its callbacks.
			Owner_CastedTo_MainModel.MainModel_Binding29_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding28_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding11_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding10_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding5_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding4_DecrementDependencyCounter();
		}
		/// <summary>
		/// Raising these counters is what turns bindings 4, 5, 10, 11, 28 and 29 on. A Set with no
		/// later Reset leaves them subscribed for good. A Reset with no earlier Set pushes the
		/// counters below their starting level, and the 1-to-2 and 2-to-1 tests then fire at the
		/// wrong moments.
		/// </summary>
		private static void MainModel_BindingTree5_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			// Binding4 pulls EFX's _APOEndpoint value into this model, and Binding5 writes this
			// model's value out to EFX. When both counters cross from 1 to 2 here, this order
			// means EFX's value is staged and applied on the model before Binding5 pushes the
			// model's NewValue back to EFX.
			Owner_CastedTo_MainModel.MainModel_Binding4_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding5_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding10_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding11_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding28_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding29_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree6 drives a single binding, number 25. There is no ordering question here, but the
		/// Set/Reset pairing rule still holds for its counter.
		/// </summary>
		private static void MainModel_BindingTree6_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding25_DecrementDependencyCounter();
		}
		/// <summary>
		/// When this is the first dependent, Binding25 goes from 1 to 2 and subscribes; a second
		/// Set only raises the count.
		/// </summary>
		private static void MainModel_BindingTree6_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding25_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree7 covers bindings 47 through 56. The Reset walks them from 56 down to 47, the
		/// reverse of the Set below.
		/// </summary>
		private static void MainModel_BindingTree7_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding56_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding55_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding54_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding53_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding52_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding51_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding50_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding49_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding48_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding47_DecrementDependencyCounter();
		}
		/// <summary>
		/// Worked example: if this tree and one other tree both Set the same binding, its counter
		/// goes 1→2 (subscribe, calculate, apply), then 2→3 (no work). One Reset takes it to 2 with
		/// its callbacks still attached; only the second Reset, 2→1, removes them.
		/// </summary>
		private static void MainModel_BindingTree7_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding47_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding48_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding49_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding50_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding51_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding52_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding53_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding54_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding55_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding56_IncrementDependencyCounter();
		}
		/// <summary>
		/// Trees 8 through 17 each drive two consecutive bindings, from 57/58 up to 75/76. Their
		/// Reset always lowers the higher-numbered binding first.
		/// </summary>
		private static void MainModel_BindingTree8_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding58_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding57_DecrementDependencyCounter();
		}
		/// <summary>
		/// Raising 57 before 58 keeps the subscription order the reverse of the order Reset removes
		/// them in.
		/// </summary>
		private static void MainModel_BindingTree8_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding57_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding58_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree9 handles bindings 59 and 60 with the same two-step, count-based pattern.
		/// </summary>
		private static void MainModel_BindingTree9_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding60_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding59_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree9_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding59_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding60_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree10 lowers 62 before 61, so the pair is unwound in the opposite order to its Set.
		/// </summary>
		private static void MainModel_BindingTree10_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding62_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding61_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree10_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding61_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding62_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree11_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding64_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding63_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree11_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding63_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding64_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree12 pairs bindings 65 and 66; the same pairing of Set and Reset applies.
		/// </summary>
		private static void MainModel_BindingTree12_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding66_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding65_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree12_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding65_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding66_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree13_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding68_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding67_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree13_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding67_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding68_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree14_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding70_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding69_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree14_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding69_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding70_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree15 releases bindings 71 and 72 and leaves every other counter alone.
		/// </summary>
		private static void MainModel_BindingTree15_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding72_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding71_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree15_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding71_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding72_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree16_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding74_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding73_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree16_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding73_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding74_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree17_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding76_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding75_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree17_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding75_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding76_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree18 groups four bindings, 77 to 80, and lowers them from the highest number down.
		/// </summary>
		private static void MainModel_BindingTree18_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding80_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding79_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding78_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding77_DecrementDependencyCounter();
		}
		/// <summary>
		/// The four increments run from 77 upward, the reverse of the Reset above.
		/// </summary>
		private static void MainModel_BindingTree18_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding77_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding78_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding79_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding80_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree19_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding82_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding81_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree19_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding81_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding82_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree20 drives bindings 84 and 85 only.
		/// </summary>
		private static void MainModel_BindingTree20_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding85_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding84_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree20_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding84_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding85_IncrementDependencyCounter();
		}
		private static void MainModel_BindingTree21_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding88_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding87_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree21_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding87_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding88_IncrementDependencyCounter();
		}
		/// <summary>
		/// Tree22 drives bindings 90 and 91 only.
		/// </summary>
		private static void MainModel_BindingTree22_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding91_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding90_DecrementDependencyCounter();
		}
		private static void MainModel_BindingTree22_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding90_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding91_IncrementDependencyCounter();
		}
		/// <summary>
		/// Detaches tree24's handlers from the _CurrentItem property of OutputMediaDeviceInfos. The
		/// Set handler is removed before the Reset handler, the reverse of the Add order in
		/// MainModel_BindingTree23_Set. Each removal passes the same delegate, parameter and stored
		/// handle used when adding, so the handle fields must still hold the values that AddSet and
		/// AddReset returned.
		/// </summary>
		private static void MainModel_BindingTree23_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.OutputMediaDeviceInfos._CurrentItem.RemoveSet<IPropertyOwner>(Owner_CastedTo_MainModel.OutputMediaDeviceInfos, _MainModel_BindingTree24_Set, Owner_CastedTo_MainModel.MainModel_BindingTree24_Set_CallbackHandle, Owner_CastedTo_MainModel);
			// Clearing the handle to 0 records that tree24's Set handler is no longer registered,
			// so the old handle is not passed to a later removal.
			Owner_CastedTo_MainModel.MainModel_BindingTree24_Set_CallbackHandle = 0;
			Owner_CastedTo_MainModel.OutputMediaDeviceInfos._CurrentItem.RemoveReset<IPropertyOwner>(Owner_CastedTo_MainModel.OutputMediaDeviceInfos, _MainModel_BindingTree24_Reset, Owner_CastedTo_MainModel.MainModel_BindingTree24_Reset_CallbackHandle, Owner_CastedTo_MainModel);
			Owner_CastedTo_MainModel.MainModel_BindingTree24_Reset_CallbackHandle = 0;
		}
		/// <summary>
		/// Subscribes tree24 to the _CurrentItem property of OutputMediaDeviceInfos, after any
		/// callbacks already there. From then on, whenever that current item is set or reset, the
		/// bindings under tree24 gain or lose one dependency. The returned handles are kept so
		/// MainModel_BindingTree23_Reset can remove exactly these registrations.
		/// </summary>
		private static void MainModel_BindingTree23_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			// The Reset handler is added before the Set handler; MainModel_BindingTree23_Reset
			// removes them in the opposite order.
			Owner_CastedTo_MainModel.MainModel_BindingTree24_Reset_CallbackHandle = Owner_CastedTo_MainModel.OutputMediaDeviceInfos._CurrentItem.AddReset<IPropertyOwner>(Owner_CastedTo_MainModel.OutputMediaDeviceInfos, _MainModel_BindingTree24_Reset, Owner_CastedTo_MainModel, CallbackAddPosition.Last);
			Owner_CastedTo_MainModel.MainModel_BindingTree24_Set_CallbackHandle = Owner_CastedTo_MainModel.OutputMediaDeviceInfos._CurrentItem.AddSet<IPropertyOwner>(Owner_CastedTo_MainModel.OutputMediaDeviceInfos, _MainModel_BindingTree24_Set, Owner_CastedTo_MainModel, CallbackAddPosition.Last);
		}
		/// <summary>
		/// Runs from the output collection's current-item reset callback. It lowers bindings 93 to
		/// 95 and 108 to 111, from the highest number down, undoing what
		/// MainModel_BindingTree24_Set raised.
		/// </summary>
		private static void MainModel_BindingTree24_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding111_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding110_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding109_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding108_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding95_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding94_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding93_DecrementDependencyCounter();
		}
		/// <summary>
		/// Runs when the output collection's current item is set, and raises the same seven
		/// counters that MainModel_BindingTree24_Reset lowers. A binding subscribes here only if
		/// this takes it from 1 to 2.
		/// </summary>
		private static void MainModel_BindingTree24_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding93_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding94_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding95_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding108_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding109_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding110_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding111_IncrementDependencyCounter();
		}
		/// <summary>
		/// Does for InputMediaDeviceInfos what MainModel_BindingTree23_Reset does for the output
		/// collection: it unhooks tree26 from the current-item property and zeroes both handles.
		/// </summary>
		private static void MainModel_BindingTree25_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.InputMediaDeviceInfos._CurrentItem.RemoveSet<IPropertyOwner>(Owner_CastedTo_MainModel.InputMediaDeviceInfos, _MainModel_BindingTree26_Set, Owner_CastedTo_MainModel.MainModel_BindingTree26_Set_CallbackHandle, Owner_CastedTo_MainModel);
			Owner_CastedTo_MainModel.MainModel_BindingTree26_Set_CallbackHandle = 0;
			Owner_CastedTo_MainModel.InputMediaDeviceInfos._CurrentItem.RemoveReset<IPropertyOwner>(Owner_CastedTo_MainModel.InputMediaDeviceInfos, _MainModel_BindingTree26_Reset, Owner_CastedTo_MainModel.MainModel_BindingTree26_Reset_CallbackHandle, Owner_CastedTo_MainModel);
			Owner_CastedTo_MainModel.MainModel_BindingTree26_Reset_CallbackHandle = 0;
		}
		/// <summary>
		/// Hooks tree26 onto the input collection's _CurrentItem property, storing both handles for
		/// the matching Reset.
		/// </summary>
		private static void MainModel_BindingTree25_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_BindingTree26_Reset_CallbackHandle = Owner_CastedTo_MainModel.InputMediaDeviceInfos._CurrentItem.AddReset<IPropertyOwner>(Owner_CastedTo_MainModel.InputMediaDeviceInfos, _MainModel_BindingTree26_Reset, Owner_CastedTo_MainModel, CallbackAddPosition.Last);
			Owner_CastedTo_MainModel.MainModel_BindingTree26_Set_CallbackHandle = Owner_CastedTo_MainModel.InputMediaDeviceInfos._CurrentItem.AddSet<IPropertyOwner>(Owner_CastedTo_MainModel.InputMediaDeviceInfos, _MainModel_BindingTree26_Set, Owner_CastedTo_MainModel, CallbackAddPosition.Last);
		}
		/// <summary>
		/// Tree26 lowers bindings 96 to 98 and 112 to 115 when the input collection's current item
		/// is reset.
		/// </summary>
		private static void MainModel_BindingTree26_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding115_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding114_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding113_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding112_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding98_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding97_DecrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding96_DecrementDependencyCounter();
		}
		/// <summary>
		/// Raises the same seven counters when the input collection's current item is set, lowest
		/// number first.
		/// </summary>
		private static void MainModel_BindingTree26_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Owner_CastedTo_MainModel = (MainModel)Parameter;
			Owner_CastedTo_MainModel.MainModel_Binding96_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding97_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding98_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding112_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding113_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding114_IncrementDependencyCounter();
			Owner_CastedTo_MainModel.MainModel_Binding115_IncrementDependencyCounter();
		}

		/// <summary>
		/// The post-decrement tests the old value, so the block runs only on the 2→1 step, when the
		/// last dependent has released the binding. Counts above 2 only shrink the counter.
		/// </summary>
		private void MainModel_Binding4_DecrementDependencyCounter()
		{
			if (MainModel_Binding4_DependencyCounter-- == 2)
			{
				var FrameworkObject = EFX;
				// Each removal targets EFX's _APOEndpoint, the property that the increment
				// subscribed to. It passes the stored handle, which is then zeroed.
				FrameworkObject._APOEndpoint.RemoveCoercing(FrameworkObject, _MainModel_Binding4_Parameter0_Coercing, MainModel_Binding4_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding4_Parameter0_Coercing_CallbackHandle = 0;
				FrameworkObject._APOEndpoint.RemoveChanging(FrameworkObject, _MainModel_Binding4_Parameter0_Changing, MainModel_Binding4_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding4_Parameter0_Changing_CallbackHandle = 0;
				FrameworkObject._APOEndpoint.RemoveChanged(FrameworkObject, _MainModel_Binding4_Parameter0_Changed, MainModel_Binding4_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding4_Parameter0_Changed_CallbackHandle = 0;
				// After unsubscribing, a reference-typed _APOEndpoint is set back to its default
				// value, so this model no longer holds the object last copied from EFX. A
				// value-typed property keeps its last value.
				if (_APOEndpoint.IsReferenceType)
					_APOEndpoint.SetValue<MainModel>(this, _APOEndpoint.DefaultValue);
			}
		}
		/// <summary>
		/// The post-increment tests the old value, so the block runs only on the 1→2 step. Higher
		/// counts just increase the counter without subscribing again.
		/// </summary>
		private void MainModel_Binding4_IncrementDependencyCounter()
		{
			if (MainModel_Binding4_DependencyCounter++ == 1)
			{
				var FrameworkObject = EFX;
				MainModel_Binding4_Parameter0_Coercing_CallbackHandle = FrameworkObject._APOEndpoint.AddCoercing(FrameworkObject, _MainModel_Binding4_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding4_Parameter0_Changing_CallbackHandle = FrameworkObject._APOEndpoint.AddChanging(FrameworkObject, _MainModel_Binding4_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding4_Parameter0_Changed_CallbackHandle = FrameworkObject._APOEndpoint.AddChanged(FrameworkObject, _MainModel_Binding4_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				// Calculating and applying right after subscribing gives the model EFX's current
				// value at once instead of waiting for EFX to change. BeforeApplyNewValue and
				// ApplyNewValue are the same two steps the Changing and Changed callbacks perform.
				MainModel_Binding4_Calculate();
				_APOEndpoint.BeforeApplyNewValue<MainModel>(this);
				_APOEndpoint.ApplyNewValue<MainModel>(this);
			}
		}
		/// <summary>
		/// Stages EFX's pending NewValue, cast to SEAPOENDPOINT, as this model's new value.
		/// SetNewValue only stages it; the before-apply and apply calls make it current.
		/// </summary>
		private void MainModel_Binding4_Calculate()
		{
			_APOEndpoint.SetNewValue<MainModel>(this, (SEAPOENDPOINT)EFX._APOEndpoint.NewValue);
		}
		/// <summary>
		/// Runs in EFX's coercing phase, so the staged value is recomputed every time EFX's pending
		/// value is coerced.
		/// </summary>
		private static void MainModel_Binding4_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding4_Calculate();
		}
		/// <summary>
		/// Runs in EFX's changing phase, so this model's property enters its own before-apply step
		/// at the same point in the change sequence.
		/// </summary>
		private static void MainModel_Binding4_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Parameter_CastedTo_MainModel = (MainModel)Parameter;
			Parameter_CastedTo_MainModel._APOEndpoint.BeforeApplyNewValue<MainModel>(Parameter_CastedTo_MainModel);
		}
		/// <summary>
		/// Runs in EFX's changed phase and applies the value staged by
		/// MainModel_Binding4_Calculate. This completes the three-step copy from EFX to the model.
		/// </summary>
		private static void MainModel_Binding4_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var Parameter_CastedTo_MainModel = (MainModel)Parameter;
			Parameter_CastedTo_MainModel._APOEndpoint.ApplyNewValue<MainModel>(Parameter_CastedTo_MainModel);
		}
		/// <summary>
		/// Binding5 runs in the reverse direction of Binding4: it listens to this model's own
		/// _APOEndpoint and writes into EFX. Unlike Binding4, its release step leaves EFX's value
		/// as it is.
		/// </summary>
		private void MainModel_Binding5_DecrementDependencyCounter()
		{
			if (MainModel_Binding5_DependencyCounter-- == 2)
			{
				// The removals pass this as both owner and parameter, matching the Add calls in
				// MainModel_Binding5_IncrementDependencyCounter.
				_APOEndpoint.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Coercing, MainModel_Binding5_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding5_Parameter0_Coercing_CallbackHandle = 0;
				_APOEndpoint.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Changing, MainModel_Binding5_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding5_Parameter0_Changing_CallbackHandle = 0;
				_APOEndpoint.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Changed, MainModel_Binding5_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding5_Parameter0_Changed_CallbackHandle = 0;
			}
		}
		private void MainModel_Binding5_IncrementDependencyCounter()
		{
			if (MainModel_Binding5_DependencyCounter++ == 1)
			{
				// This model's own property is the source here, so the callbacks are registered
				// with this as both owner and parameter.
				MainModel_Binding5_Parameter0_Coercing_CallbackHandle = _APOEndpoint.AddCoercing<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding5_Parameter0_Changing_CallbackHandle = _APOEndpoint.AddChanging<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding5_Parameter0_Changed_CallbackHandle = _APOEndpoint.AddChanged<IPropertyOwner>(this, _MainModel_Binding5_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				var FrameworkObject = EFX;
				// Pushes the model's current value into EFX straight away, then runs EFX's
				// before-apply and apply steps so EFX holds it immediately.
				MainModel_Binding5_Calculate();
				FrameworkObject._APOEndpoint.BeforeApplyNewValue(FrameworkObject);
				FrameworkObject._APOEndpoint.ApplyNewValue(FrameworkObject);
			}
		}
		/// <summary>
		/// Copies this model's pending NewValue into EFX's _APOEndpoint without a cast, staging it
		/// until EFX applies it.
		/// </summary>
		private void MainModel_Binding5_Calculate()
		{
			var FrameworkObject = EFX;
			FrameworkObject._APOEndpoint.SetNewValue(FrameworkObject, _APOEndpoint.NewValue);
		}
		/// <summary>
		/// Runs in this model's coercing phase and re-stages the value on EFX.
		/// </summary>
		private static void MainModel_Binding5_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding5_Calculate();
		}
		/// <summary>
		/// Runs in this model's changing phase and starts EFX's before-apply step. EFX is read from
		/// the MainModel passed as Parameter, not from Owner.
		/// </summary>
		private static void MainModel_Binding5_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var FrameworkObject = ((MainModel)Parameter).EFX;
			FrameworkObject._APOEndpoint.BeforeApplyNewValue(FrameworkObject);
		}
	}
}
