/*
 * Keeps several MainModel properties in step with their sources through reference-counted change
 * subscriptions. Bindings 51 to 56 each feed one of _EQViewModel4 to _EQViewModel9 with the
 * element at the same index (4 to 9) of the EQViewModels item list's NewValue, or null when that
 * list is null or too short. Binding57 feeds _EQSlider1_Value from EQViewModel0's _Value.NewValue,
 * and Binding50 holds only the forwarding callbacks for _EQViewModel3. For Bindings 51 to 57, the
 * increment method attaches coercing, changing and changed callbacks when its counter reaches 2
 * and pushes a first value, and the decrement method detaches them when the counter drops from 2.
 * The static callbacks get the MainModel as Parameter and repeat the increment's steps one at a
 * time: recompute, BeforeApplyNewValue, then ApplyNewValue.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;

namespace BeldaZa
{
	#region MainModel

	///<summary>MainModel</summary>
	internal sealed partial class MainModel : ModelBase, IMainModel
	{
		#region Binding50

		/// <summary>
		/// Static changing callback for Binding50. It forwards to _EQViewModel3 by calling
		/// BeforeApplyNewValue, the first half of the two-step update that the changed callback
		/// below completes; Owner, Property and CallReason are not used.
		/// </summary>
		private static void MainModel_Binding50_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			// Parameter carries the owning MainModel; any other object type makes this cast throw.
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel3.BeforeApplyNewValue(__This);
		}
		
		
		/// <summary>
		/// Static changed callback for Binding50: finishes the update started by the changing
		/// callback by calling ApplyNewValue on _EQViewModel3 for the same MainModel.
		/// </summary>
		private static void MainModel_Binding50_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel3.ApplyNewValue(__This);
		}

		#endregion
		
		
		#region Binding51

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding51_DecrementDependencyCounter()
		{
			// The post-decrement compares the value before subtraction, so teardown runs only on
			// the step from 2 to 1. For example, 3 becomes 2 with nothing done, then 2 becomes 1
			// and the callbacks are detached. With the increment method below, this keeps the
			// callbacks attached while the counter is 2 or more, as long as calls stay balanced.
			if (MainModel_Binding51_DependencyCounter-- == 2)
			{
				// EQViewModels is read again here, so the removals go to the collection that this
				// property returns at teardown time.
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				// Each removal passes the same delegate and the handle that was stored when it was
				// added, so that exact registration can be found.
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding51_Parameter0_Coercing, MainModel_Binding51_Parameter0_Coercing_CallbackHandle, this);
				// The handle is cleared after removal so the field holds no old registration id
				// until the next attach stores a new one.
				MainModel_Binding51_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding51_Parameter0_Changing, MainModel_Binding51_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding51_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding51_Parameter0_Changed, MainModel_Binding51_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding51_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// After detaching, the target no longer follows the list. A reference-type
					// target is reset to its DefaultValue so it drops the last element it got,
					// while a value-type target keeps its last value.
					if (__Owner._EQViewModel4.IsReferenceType)
					{
						__Owner._EQViewModel4.SetValue(__Owner, __Owner._EQViewModel4.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding51_IncrementDependencyCounter()
		{
			// The first increment, from 0 to 1, attaches nothing; only reaching 2 does.
			MainModel_Binding51_DependencyCounter = MainModel_Binding51_DependencyCounter + 1;
			// Only the step that lands exactly on 2 attaches, so later increments (2 to 3 and
			// beyond) do not register the callbacks a second time.
			if (MainModel_Binding51_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				// The returned handles are kept in fields because the decrement method needs them
				// to remove these same registrations.
				MainModel_Binding51_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding51_Parameter0_Coercing, this);
				MainModel_Binding51_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding51_Parameter0_Changing, this);
				MainModel_Binding51_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding51_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					// Right after attaching, the target is updated in the same order the callbacks
					// use: compute, BeforeApplyNewValue, ApplyNewValue. Without this step it would
					// keep its previous value until the collection's _Items next fires a callback.
					MainModel_Binding51_Calculate();
					__Owner._EQViewModel4.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel4.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding51_Calculate()
		{
			MainModel __Owner = this;
			// Element 4 is taken only when the list exists and has at least 5 entries. With 5
			// items, 4 < 5 holds and item [4] is used; with 4 items or a null list, the target's
			// new value is null. The && stops Count from being read on a null list.
			__Owner._EQViewModel4.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 4 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[4] : null);
		}
		
		
		#region _MainModel_Binding51_Parameter0_Coercing

		/// <summary>
		/// Coercing callback on EQViewModels._Items: reruns the calculation for the MainModel
		/// passed as Parameter, so _EQViewModel4's new value follows the list's new value.
		/// </summary>
		private static void MainModel_Binding51_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding51_Calculate();
		}

		#endregion

		#region _MainModel_Binding51_Parameter0_Changing

		/// <summary>
		/// Changing callback: calls BeforeApplyNewValue on _EQViewModel4, matching the middle step
		/// of the increment method.
		/// </summary>
		private static void MainModel_Binding51_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel4.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding51_Parameter0_Changed

		/// <summary>
		/// Changed callback: calls ApplyNewValue on _EQViewModel4, the last of the three steps,
		/// after the value has been computed and prepared.
		/// </summary>
		private static void MainModel_Binding51_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel4.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding52

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding52_DecrementDependencyCounter()
		{
			// Same 2-to-1 teardown as Binding51: it detaches from EQViewModels._Items using its
			// own three handles, then resets _EQViewModel5.
			if (MainModel_Binding52_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding52_Parameter0_Coercing, MainModel_Binding52_Parameter0_Coercing_CallbackHandle, this);
				// Zeroed for the same reason as in Binding51: no old handle stays in the field
				// after removal.
				MainModel_Binding52_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding52_Parameter0_Changing, MainModel_Binding52_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding52_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding52_Parameter0_Changed, MainModel_Binding52_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding52_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// Only reference-type targets are reset; a value-type _EQViewModel5 keeps its
					// last value.
					if (__Owner._EQViewModel5.IsReferenceType)
					{
						__Owner._EQViewModel5.SetValue(__Owner, __Owner._EQViewModel5.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding52_IncrementDependencyCounter()
		{
			MainModel_Binding52_DependencyCounter = MainModel_Binding52_DependencyCounter + 1;
			// Attaches only on the step that reaches 2, then pushes element 5 into _EQViewModel5
			// straight away.
			if (MainModel_Binding52_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				MainModel_Binding52_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding52_Parameter0_Coercing, this);
				MainModel_Binding52_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding52_Parameter0_Changing, this);
				MainModel_Binding52_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding52_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					// Same order as the callbacks: the value is computed before
					// BeforeApplyNewValue and ApplyNewValue run.
					MainModel_Binding52_Calculate();
					__Owner._EQViewModel5.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel5.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding52_Calculate()
		{
			MainModel __Owner = this;
			// Index 5 needs a Count of at least 6. A list of 6 items yields item [5]; a list of 5
			// (5 < 5 is false) or a null list yields null.
			__Owner._EQViewModel5.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 5 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[5] : null);
		}
		
		
		#region _MainModel_Binding52_Parameter0_Coercing

		/// <summary>
		/// Recomputes _EQViewModel5 from the list's new value whenever the collection's _Items
		/// coerces.
		/// </summary>
		private static void MainModel_Binding52_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding52_Calculate();
		}

		#endregion

		#region _MainModel_Binding52_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQViewModel5, between recompute and apply.
		/// </summary>
		private static void MainModel_Binding52_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel5.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding52_Parameter0_Changed

		/// <summary>
		/// Changed step: commits the value computed for _EQViewModel5.
		/// </summary>
		private static void MainModel_Binding52_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel5.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding53

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding53_DecrementDependencyCounter()
		{
			// Detaches Binding53's callbacks only when the counter drops from 2 to 1; any other
			// decrement just lowers the count.
			if (MainModel_Binding53_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding53_Parameter0_Coercing, MainModel_Binding53_Parameter0_Coercing_CallbackHandle, this);
				MainModel_Binding53_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding53_Parameter0_Changing, MainModel_Binding53_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding53_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding53_Parameter0_Changed, MainModel_Binding53_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding53_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// A reference-type _EQViewModel6 is reset to its DefaultValue once it no
					// longer follows the list.
					if (__Owner._EQViewModel6.IsReferenceType)
					{
						__Owner._EQViewModel6.SetValue(__Owner, __Owner._EQViewModel6.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding53_IncrementDependencyCounter()
		{
			MainModel_Binding53_DependencyCounter = MainModel_Binding53_DependencyCounter + 1;
			// Reaching 2 registers the three callbacks on EQViewModels._Items and fills
			// _EQViewModel6 at once.
			if (MainModel_Binding53_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				MainModel_Binding53_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding53_Parameter0_Coercing, this);
				MainModel_Binding53_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding53_Parameter0_Changing, this);
				MainModel_Binding53_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding53_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					MainModel_Binding53_Calculate();
					__Owner._EQViewModel6.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel6.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding53_Calculate()
		{
			MainModel __Owner = this;
			// Index 6 needs at least 7 entries: 7 items give item [6], and 6 items or a null list
			// give null.
			__Owner._EQViewModel6.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 6 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[6] : null);
		}
		
		
		#region _MainModel_Binding53_Parameter0_Coercing

		/// <summary>
		/// Coercing callback for Binding53: reruns the index-6 calculation for the MainModel in
		/// Parameter.
		/// </summary>
		private static void MainModel_Binding53_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding53_Calculate();
		}

		#endregion

		#region _MainModel_Binding53_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQViewModel6.
		/// </summary>
		private static void MainModel_Binding53_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel6.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding53_Parameter0_Changed

		/// <summary>
		/// Changed step for _EQViewModel6.
		/// </summary>
		private static void MainModel_Binding53_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel6.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding54

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding54_DecrementDependencyCounter()
		{
			// Binding54 teardown: only the 2-to-1 step removes the callbacks on
			// EQViewModels._Items and resets _EQViewModel7.
			if (MainModel_Binding54_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding54_Parameter0_Coercing, MainModel_Binding54_Parameter0_Coercing_CallbackHandle, this);
				MainModel_Binding54_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding54_Parameter0_Changing, MainModel_Binding54_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding54_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding54_Parameter0_Changed, MainModel_Binding54_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding54_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// A value-type _EQViewModel7 is left as it is; only reference types fall back
					// to DefaultValue.
					if (__Owner._EQViewModel7.IsReferenceType)
					{
						__Owner._EQViewModel7.SetValue(__Owner, __Owner._EQViewModel7.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding54_IncrementDependencyCounter()
		{
			MainModel_Binding54_DependencyCounter = MainModel_Binding54_DependencyCounter + 1;
			// Binding54 attaches on reaching 2 and then computes and applies _EQViewModel7 once.
			if (MainModel_Binding54_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				MainModel_Binding54_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding54_Parameter0_Coercing, this);
				MainModel_Binding54_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding54_Parameter0_Changing, this);
				MainModel_Binding54_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding54_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					MainModel_Binding54_Calculate();
					__Owner._EQViewModel7.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel7.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding54_Calculate()
		{
			MainModel __Owner = this;
			// Index 7 needs at least 8 entries: 8 items give item [7], and 7 items or a null list
			// give null.
			__Owner._EQViewModel7.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 7 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[7] : null);
		}
		
		
		#region _MainModel_Binding54_Parameter0_Coercing

		/// <summary>
		/// Coercing callback for Binding54: reruns the index-7 calculation.
		/// </summary>
		private static void MainModel_Binding54_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding54_Calculate();
		}

		#endregion

		#region _MainModel_Binding54_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQViewModel7.
		/// </summary>
		private static void MainModel_Binding54_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel7.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding54_Parameter0_Changed

		/// <summary>
		/// Changed step for _EQViewModel7.
		/// </summary>
		private static void MainModel_Binding54_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel7.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding55

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding55_DecrementDependencyCounter()
		{
			// Binding55 teardown on the 2-to-1 step, using the handles stored by its increment
			// method.
			if (MainModel_Binding55_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding55_Parameter0_Coercing, MainModel_Binding55_Parameter0_Coercing_CallbackHandle, this);
				MainModel_Binding55_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding55_Parameter0_Changing, MainModel_Binding55_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding55_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding55_Parameter0_Changed, MainModel_Binding55_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding55_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// A reference-type _EQViewModel8 is reset so it no longer keeps the last list
					// element.
					if (__Owner._EQViewModel8.IsReferenceType)
					{
						__Owner._EQViewModel8.SetValue(__Owner, __Owner._EQViewModel8.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding55_IncrementDependencyCounter()
		{
			MainModel_Binding55_DependencyCounter = MainModel_Binding55_DependencyCounter + 1;
			// Reaching 2 registers Binding55's callbacks and pushes element 8 into _EQViewModel8.
			if (MainModel_Binding55_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				MainModel_Binding55_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding55_Parameter0_Coercing, this);
				MainModel_Binding55_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding55_Parameter0_Changing, this);
				MainModel_Binding55_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding55_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					MainModel_Binding55_Calculate();
					__Owner._EQViewModel8.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel8.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding55_Calculate()
		{
			MainModel __Owner = this;
			// Index 8 needs at least 9 entries: 9 items give item [8], and 8 items or a null list
			// give null.
			__Owner._EQViewModel8.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 8 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[8] : null);
		}
		
		
		#region _MainModel_Binding55_Parameter0_Coercing

		/// <summary>
		/// Coercing callback for Binding55: reruns the index-8 calculation.
		/// </summary>
		private static void MainModel_Binding55_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding55_Calculate();
		}

		#endregion

		#region _MainModel_Binding55_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQViewModel8.
		/// </summary>
		private static void MainModel_Binding55_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel8.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding55_Parameter0_Changed

		/// <summary>
		/// Changed step for _EQViewModel8.
		/// </summary>
		private static void MainModel_Binding55_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel8.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding56

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding56_DecrementDependencyCounter()
		{
			// Binding56 teardown on the 2-to-1 step: it detaches from EQViewModels._Items and then
			// resets _EQViewModel9.
			if (MainModel_Binding56_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				__Items00001._Items.RemoveCoercing(__Items00001, _MainModel_Binding56_Parameter0_Coercing, MainModel_Binding56_Parameter0_Coercing_CallbackHandle, this);
				MainModel_Binding56_Parameter0_Coercing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanging(__Items00001, _MainModel_Binding56_Parameter0_Changing, MainModel_Binding56_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding56_Parameter0_Changing_CallbackHandle = 0;
				__Items00001._Items.RemoveChanged(__Items00001, _MainModel_Binding56_Parameter0_Changed, MainModel_Binding56_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding56_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// Only a reference-type _EQViewModel9 is reset to DefaultValue.
					if (__Owner._EQViewModel9.IsReferenceType)
					{
						__Owner._EQViewModel9.SetValue(__Owner, __Owner._EQViewModel9.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding56_IncrementDependencyCounter()
		{
			MainModel_Binding56_DependencyCounter = MainModel_Binding56_DependencyCounter + 1;
			// Reaching 2 registers Binding56's callbacks and fills _EQViewModel9 right away.
			if (MainModel_Binding56_DependencyCounter == 2)
			{
				BindableCollection<ModelBase, EQViewModel> __Items00001 = EQViewModels;
				MainModel_Binding56_Parameter0_Coercing_CallbackHandle = __Items00001._Items.AddCoercing(__Items00001, _MainModel_Binding56_Parameter0_Coercing, this);
				MainModel_Binding56_Parameter0_Changing_CallbackHandle = __Items00001._Items.AddChanging(__Items00001, _MainModel_Binding56_Parameter0_Changing, this);
				MainModel_Binding56_Parameter0_Changed_CallbackHandle = __Items00001._Items.AddChanged(__Items00001, _MainModel_Binding56_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					MainModel_Binding56_Calculate();
					__Owner._EQViewModel9.BeforeApplyNewValue(__Owner);
					__Owner._EQViewModel9.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding56_Calculate()
		{
			MainModel __Owner = this;
			// Index 9 is the highest one read here. It needs at least 10 entries, so a list of
			// exactly 9 items still leaves _EQViewModel9 null.
			__Owner._EQViewModel9.SetNewValue(__Owner, EQViewModels._Items.NewValue != null && 9 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[9] : null);
		}
		
		
		#region _MainModel_Binding56_Parameter0_Coercing

		/// <summary>
		/// Coercing callback for Binding56: reruns the index-9 calculation.
		/// </summary>
		private static void MainModel_Binding56_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding56_Calculate();
		}

		#endregion

		#region _MainModel_Binding56_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQViewModel9.
		/// </summary>
		private static void MainModel_Binding56_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel9.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding56_Parameter0_Changed

		/// <summary>
		/// Changed step for _EQViewModel9.
		/// </summary>
		private static void MainModel_Binding56_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQViewModel9.ApplyNewValue(__This);
		}

		#endregion

		#endregion
		
		
		#region Binding57

		///<summary>Decrements the dependency counter.</summary>
		private void MainModel_Binding57_DecrementDependencyCounter()
		{
			// Binding57 uses the same 2-to-1 teardown, but its source is EQViewModel0's _Value
			// property instead of a collection.
			if (MainModel_Binding57_DependencyCounter-- == 2)
			{
				// EQViewModel0 is read again here, so the removals target the instance that
				// property returns now.
				EQViewModel __EQViewModel00011 = EQViewModel0;
				__EQViewModel00011._Value.RemoveCoercing(__EQViewModel00011, _MainModel_Binding57_Parameter0_Coercing, MainModel_Binding57_Parameter0_Coercing_CallbackHandle, this);
				MainModel_Binding57_Parameter0_Coercing_CallbackHandle = 0;
				__EQViewModel00011._Value.RemoveChanging(__EQViewModel00011, _MainModel_Binding57_Parameter0_Changing, MainModel_Binding57_Parameter0_Changing_CallbackHandle, this);
				MainModel_Binding57_Parameter0_Changing_CallbackHandle = 0;
				__EQViewModel00011._Value.RemoveChanged(__EQViewModel00011, _MainModel_Binding57_Parameter0_Changed, MainModel_Binding57_Parameter0_Changed_CallbackHandle, this);
				MainModel_Binding57_Parameter0_Changed_CallbackHandle = 0;
				{
					MainModel __Owner = this;
					// A reference-type _EQSlider1_Value is reset to its DefaultValue once it no
					// longer follows EQViewModel0; a value type keeps its last value.
					if (__Owner._EQSlider1_Value.IsReferenceType)
					{
						__Owner._EQSlider1_Value.SetValue(__Owner, __Owner._EQSlider1_Value.DefaultValue);
					}
				}
			}
		}
		
		
		///<summary>Increments the dependency counter.</summary>
		private void MainModel_Binding57_IncrementDependencyCounter()
		{
			MainModel_Binding57_DependencyCounter = MainModel_Binding57_DependencyCounter + 1;
			if (MainModel_Binding57_DependencyCounter == 2)
			{
				// The callbacks attach to the EQViewModel0 instance returned at this moment, with
				// that instance passed as the owner of _Value.
				EQViewModel __EQViewModel00011 = EQViewModel0;
				MainModel_Binding57_Parameter0_Coercing_CallbackHandle = __EQViewModel00011._Value.AddCoercing(__EQViewModel00011, _MainModel_Binding57_Parameter0_Coercing, this);
				MainModel_Binding57_Parameter0_Changing_CallbackHandle = __EQViewModel00011._Value.AddChanging(__EQViewModel00011, _MainModel_Binding57_Parameter0_Changing, this);
				MainModel_Binding57_Parameter0_Changed_CallbackHandle = __EQViewModel00011._Value.AddChanged(__EQViewModel00011, _MainModel_Binding57_Parameter0_Changed, this);
				{
					MainModel __Owner = this;
					// Fills _EQSlider1_Value at once, in the same compute, BeforeApplyNewValue,
					// ApplyNewValue order that the callbacks use.
					MainModel_Binding57_Calculate();
					__Owner._EQSlider1_Value.BeforeApplyNewValue(__Owner);
					__Owner._EQSlider1_Value.ApplyNewValue(__Owner);
				}
			}
		}
		
		
		///<summary>Performs the calculation starting with the most-outer MainModel.</summary>
		private void MainModel_Binding57_Calculate()
		{
			MainModel __Owner = this;
			// A direct copy: no index or null check, so _EQSlider1_Value gets _Value.NewValue as
			// it is.
			__Owner._EQSlider1_Value.SetNewValue(__Owner, EQViewModel0._Value.NewValue);
		}
		
		
		#region _MainModel_Binding57_Parameter0_Coercing

		/// <summary>
		/// Coercing callback on EQViewModel0._Value: copies its new value into _EQSlider1_Value for
		/// the MainModel passed as Parameter.
		/// </summary>
		private static void MainModel_Binding57_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel) Parameter).MainModel_Binding57_Calculate();
		}

		#endregion

		#region _MainModel_Binding57_Parameter0_Changing

		/// <summary>
		/// Changing step for _EQSlider1_Value, run after the coercing copy.
		/// </summary>
		private static void MainModel_Binding57_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQSlider1_Value.BeforeApplyNewValue(__This);
		}

		#endregion

		#region _MainModel_Binding57_Parameter0_Changed

		/// <summary>
		/// Changed step: commits the copied value into _EQSlider1_Value.
		/// </summary>
		private static void MainModel_Binding57_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel __This = (MainModel) Parameter;
			__This._EQSlider1_Value.ApplyNewValue(__This);
		}

		#endregion

		#endregion
	}
	
	#endregion
}
