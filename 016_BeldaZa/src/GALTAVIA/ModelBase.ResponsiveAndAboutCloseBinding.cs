/*
 * Derives ModelBase properties from other ModelBase properties through reference-counted bindings.
 * Each binding keeps a counter. When the counter is raised to its threshold, the binding
 * subscribes coercing, changing and changed handlers on its source properties, computes the target
 * once and applies it. When the counter is lowered from that threshold, it unsubscribes and, for a
 * reference-typed target, restores the default. Binding52 drives _MainControls_IsResponsive from
 * six IsVisible properties, Binding53 and Binding54 copy _AboutCancel_Click and
 * _MessagePopupCloseButton_Click into each other, and Binding55 detaches from
 * _MessagePopupCloseButton_Click and resets _NewProfileCancel_Click. Once wired, a source change
 * runs in three phases: the Coercing handler recomputes the target's new value, Changing calls
 * BeforeApplyNewValue and Changed calls ApplyNewValue.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Brinenia.Framework;
using TALLALIO;
using System.Runtime.CompilerServices;

namespace GALTAVIA
{
	partial class ModelBase
	{
		partial void ModelBase_Binding52_Initialize();
		/// <summary>
		/// Counts how many times Binding52 has been requested minus released; the handlers are
		/// attached only while it sits at 7 or above, and the increment and decrement calls must
		/// stay balanced for attach and detach to pair up.
		/// </summary>
		private int ModelBase_Binding52_DependencyCounter = 0;
		/// <summary>
		/// Handles returned by the Add* calls on each source property, one per phase per parameter;
		/// they are passed back to the matching Remove* call so exactly that subscription is
		/// dropped, and are zero whenever Binding52 is not wired.
		/// </summary>
		private int ModelBase_Binding52_Parameter1_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter1_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter1_Changed_CallbackHandle;
		private int ModelBase_Binding52_Parameter2_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter2_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter2_Changed_CallbackHandle;
		private int ModelBase_Binding52_Parameter3_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter3_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter3_Changed_CallbackHandle;
		private int ModelBase_Binding52_Parameter4_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter4_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter4_Changed_CallbackHandle;
		private int ModelBase_Binding52_Parameter5_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter5_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter5_Changed_CallbackHandle;
		private int ModelBase_Binding52_Parameter6_Coercing_CallbackHandle;
		private int ModelBase_Binding52_Parameter6_Changing_CallbackHandle;
		private int ModelBase_Binding52_Parameter6_Changed_CallbackHandle;
		/// <summary>
		/// Releases one use of Binding52 and tears the wiring down only on the 7 to 6 transition,
		/// so the detach runs once per attach.
		/// </summary>
		private void ModelBase_Binding52_DecrementDependencyCounter()
		{
			// Post-decrement compares the old value: a counter of 7 becomes 6 and detaches, while
			// 8 becomes 7 and does nothing because other users still need the binding.
			if(ModelBase_Binding52_DependencyCounter-- == 7)
			{
				{
					// Each block removes all three phases from one source, passing the stored
					// handle together with the same handler and owner used when adding.
					var Property = _About_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter1_Coercing, ModelBase_Binding52_Parameter1_Coercing_CallbackHandle, this);
					// Zeroing the handle after removal leaves no stale handle behind if the
					// binding is later rewired.
					ModelBase_Binding52_Parameter1_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter1_Changing, ModelBase_Binding52_Parameter1_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter1_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter1_Changed, ModelBase_Binding52_Parameter1_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter1_Changed_CallbackHandle = 0;
				}
				{
					var Property = _NewProfile_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter2_Coercing, ModelBase_Binding52_Parameter2_Coercing_CallbackHandle, this);
					ModelBase_Binding52_Parameter2_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter2_Changing, ModelBase_Binding52_Parameter2_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter2_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter2_Changed, ModelBase_Binding52_Parameter2_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter2_Changed_CallbackHandle = 0;
				}
				{
					var Property = _EditProfile_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter3_Coercing, ModelBase_Binding52_Parameter3_Coercing_CallbackHandle, this);
					ModelBase_Binding52_Parameter3_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter3_Changing, ModelBase_Binding52_Parameter3_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter3_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter3_Changed, ModelBase_Binding52_Parameter3_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter3_Changed_CallbackHandle = 0;
				}
				{
					var Property = _DeleteProfile_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter4_Coercing, ModelBase_Binding52_Parameter4_Coercing_CallbackHandle, this);
					ModelBase_Binding52_Parameter4_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter4_Changing, ModelBase_Binding52_Parameter4_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter4_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter4_Changed, ModelBase_Binding52_Parameter4_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter4_Changed_CallbackHandle = 0;
				}
				{
					var Property = _ResetProfile_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter5_Coercing, ModelBase_Binding52_Parameter5_Coercing_CallbackHandle, this);
					ModelBase_Binding52_Parameter5_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter5_Changing, ModelBase_Binding52_Parameter5_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter5_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter5_Changed, ModelBase_Binding52_Parameter5_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter5_Changed_CallbackHandle = 0;
				}
				{
					var Property = _ResetAll_IsVisible;
					Property.RemoveCoercing(this, _ModelBase_Binding52_Parameter6_Coercing, ModelBase_Binding52_Parameter6_Coercing_CallbackHandle, this);
					ModelBase_Binding52_Parameter6_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding52_Parameter6_Changing, ModelBase_Binding52_Parameter6_Changing_CallbackHandle, this);
					ModelBase_Binding52_Parameter6_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding52_Parameter6_Changed, ModelBase_Binding52_Parameter6_Changed_CallbackHandle, this);
					ModelBase_Binding52_Parameter6_Changed_CallbackHandle = 0;
				}
				// On teardown a reference-typed target is set back to its default so it stops
				// holding the last computed value; a value-typed target keeps its last value.
				if(_MainControls_IsResponsive.IsReferenceType)
				{
					_MainControls_IsResponsive.SetValue(this, _MainControls_IsResponsive.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Acquires one use of Binding52 and wires it only on the 6 to 7 transition; later
		/// increments just raise the count.
		/// </summary>
		private void ModelBase_Binding52_IncrementDependencyCounter()
		{
			// Pre-increment compares the new value, so the wiring happens exactly once, on the
			// call that reaches 7. The threshold is one more than the number of source properties,
			// as it is for the one-source bindings below, which use 2.
			if(++ModelBase_Binding52_DependencyCounter == 7)
			{
				{
					var Property = _About_IsVisible;
					// The instance is passed as the callback parameter, which is how the static
					// handlers below find the ModelBase they must update.
					ModelBase_Binding52_Parameter1_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter1_Coercing, this);
					ModelBase_Binding52_Parameter1_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter1_Changing, this);
					ModelBase_Binding52_Parameter1_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter1_Changed, this);
				}
				{
					var Property = _NewProfile_IsVisible;
					ModelBase_Binding52_Parameter2_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter2_Coercing, this);
					ModelBase_Binding52_Parameter2_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter2_Changing, this);
					ModelBase_Binding52_Parameter2_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter2_Changed, this);
				}
				{
					var Property = _EditProfile_IsVisible;
					ModelBase_Binding52_Parameter3_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter3_Coercing, this);
					ModelBase_Binding52_Parameter3_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter3_Changing, this);
					ModelBase_Binding52_Parameter3_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter3_Changed, this);
				}
				{
					var Property = _DeleteProfile_IsVisible;
					ModelBase_Binding52_Parameter4_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter4_Coercing, this);
					ModelBase_Binding52_Parameter4_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter4_Changing, this);
					ModelBase_Binding52_Parameter4_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter4_Changed, this);
				}
				{
					var Property = _ResetProfile_IsVisible;
					ModelBase_Binding52_Parameter5_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter5_Coercing, this);
					ModelBase_Binding52_Parameter5_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter5_Changing, this);
					ModelBase_Binding52_Parameter5_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter5_Changed, this);
				}
				{
					var Property = _ResetAll_IsVisible;
					ModelBase_Binding52_Parameter6_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding52_Parameter6_Coercing, this);
					ModelBase_Binding52_Parameter6_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding52_Parameter6_Changing, this);
					ModelBase_Binding52_Parameter6_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding52_Parameter6_Changed, this);
				}
				{
					// Handlers are attached before this initial computation, so the target is
					// synced to the current sources and any later source change is also caught.
					var Property = _MainControls_IsResponsive;
					ModelBase_Binding52_Calculate();
					// The initial sync runs the same three phases a source change triggers through
					// the handlers: compute the new value, BeforeApplyNewValue, then
					// ApplyNewValue.
					Property.BeforeApplyNewValue(this);
					Property.ApplyNewValue(this);
				}
			}
		}
		/// <summary>
		/// Computes only the pending new value of the target from the sources' pending new values;
		/// nothing is committed until ApplyNewValue runs.
		/// </summary>
		private void ModelBase_Binding52_Calculate()
		{
			// True only when all six popups are hidden. For example, if every IsVisible value is
			// false the result is true, but if _About_IsVisible alone becomes true the whole
			// conjunction is false.
			_MainControls_IsResponsive.SetNewValue(this, !_About_IsVisible.NewValue && !_NewProfile_IsVisible.NewValue && !_EditProfile_IsVisible.NewValue && !_DeleteProfile_IsVisible.NewValue && !_ResetProfile_IsVisible.NewValue && !_ResetAll_IsVisible.NewValue);
		}
		/// <summary>
		/// Coercing phase of a change to _About_IsVisible: recompute the target from every source's
		/// new value, so the result reflects the source as it is being coerced.
		/// </summary>
		private static void ModelBase_Binding52_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		/// <summary>
		/// Changing phase: lets the target prepare for its own change while the source is changing,
		/// keeping both changes in the same notification sequence.
		/// </summary>
		private static void ModelBase_Binding52_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		/// <summary>
		/// Changed phase: commits the target's new value once the source has committed its own.
		/// </summary>
		private static void ModelBase_Binding52_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}
		/// <summary>
		/// The same three-phase pattern for _NewProfile_IsVisible; every parameter funnels into the
		/// single Calculate, so the order in which sources change does not matter.
		/// </summary>
		private static void ModelBase_Binding52_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		private static void ModelBase_Binding52_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding52_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}
		/// <summary>
		/// The three-phase handlers for _EditProfile_IsVisible.
		/// </summary>
		private static void ModelBase_Binding52_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		private static void ModelBase_Binding52_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding52_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}
		/// <summary>
		/// The three-phase handlers for _DeleteProfile_IsVisible.
		/// </summary>
		private static void ModelBase_Binding52_Parameter4_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		private static void ModelBase_Binding52_Parameter4_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding52_Parameter4_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}
		/// <summary>
		/// The three-phase handlers for _ResetProfile_IsVisible.
		/// </summary>
		private static void ModelBase_Binding52_Parameter5_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		private static void ModelBase_Binding52_Parameter5_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding52_Parameter5_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}
		/// <summary>
		/// The three-phase handlers for _ResetAll_IsVisible.
		/// </summary>
		private static void ModelBase_Binding52_Parameter6_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding52_Calculate();
		}
		private static void ModelBase_Binding52_Parameter6_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding52_Parameter6_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MainControls_IsResponsive.ApplyNewValue(This);
		}

		partial void ModelBase_Binding53_Initialize();
		/// <summary>
		/// Reference count for Binding53, which has a single source; it is wired only while the
		/// count is 2 or above.
		/// </summary>
		private int ModelBase_Binding53_DependencyCounter = 0;
		private int ModelBase_Binding53_Parameter0_Coercing_CallbackHandle;
		private int ModelBase_Binding53_Parameter0_Changing_CallbackHandle;
		private int ModelBase_Binding53_Parameter0_Changed_CallbackHandle;
		/// <summary>
		/// Releases one use of Binding53, detaching on the 2 to 1 transition, when the old value is
		/// 2.
		/// </summary>
		private void ModelBase_Binding53_DecrementDependencyCounter()
		{
			if(ModelBase_Binding53_DependencyCounter-- == 2)
			{
				{
					var Property = _MessagePopupCloseButton_Click;
					Property.RemoveCoercing(this, _ModelBase_Binding53_Parameter0_Coercing, ModelBase_Binding53_Parameter0_Coercing_CallbackHandle, this);
					ModelBase_Binding53_Parameter0_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding53_Parameter0_Changing, ModelBase_Binding53_Parameter0_Changing_CallbackHandle, this);
					ModelBase_Binding53_Parameter0_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding53_Parameter0_Changed, ModelBase_Binding53_Parameter0_Changed_CallbackHandle, this);
					ModelBase_Binding53_Parameter0_Changed_CallbackHandle = 0;
				}
				// A reference-typed _AboutCancel_Click is restored to its default so it stops
				// holding the value copied from the close button.
				if(_AboutCancel_Click.IsReferenceType)
				{
					_AboutCancel_Click.SetValue(this, _AboutCancel_Click.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Acquires one use of Binding53, attaching to _MessagePopupCloseButton_Click and syncing
		/// _AboutCancel_Click when the count reaches 2.
		/// </summary>
		private void ModelBase_Binding53_IncrementDependencyCounter()
		{
			if(++ModelBase_Binding53_DependencyCounter == 2)
			{
				{
					var Property = _MessagePopupCloseButton_Click;
					ModelBase_Binding53_Parameter0_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding53_Parameter0_Coercing, this);
					ModelBase_Binding53_Parameter0_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding53_Parameter0_Changing, this);
					ModelBase_Binding53_Parameter0_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding53_Parameter0_Changed, this);
				}
				{
					// The initial sync runs after the handlers are attached, using the same
					// compute, BeforeApplyNewValue and ApplyNewValue order as the handlers.
					var Property = _AboutCancel_Click;
					ModelBase_Binding53_Calculate();
					Property.BeforeApplyNewValue(this);
					Property.ApplyNewValue(this);
				}
			}
		}
		private void ModelBase_Binding53_Calculate()
		{
			// A straight copy: the target receives the source's pending new value unchanged.
			_AboutCancel_Click.SetNewValue(this, _MessagePopupCloseButton_Click.NewValue);
		}
		/// <summary>
		/// Each phase of a change to _MessagePopupCloseButton_Click is mirrored on
		/// _AboutCancel_Click: recompute, then prepare, then commit.
		/// </summary>
		private static void ModelBase_Binding53_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding53_Calculate();
		}
		private static void ModelBase_Binding53_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._AboutCancel_Click.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding53_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._AboutCancel_Click.ApplyNewValue(This);
		}

		partial void ModelBase_Binding54_Initialize();
		/// <summary>
		/// Reference count for Binding54, which runs in the direction opposite to Binding53 and
		/// uses the same threshold of 2.
		/// </summary>
		private int ModelBase_Binding54_DependencyCounter = 0;
		private int ModelBase_Binding54_Parameter0_Coercing_CallbackHandle;
		private int ModelBase_Binding54_Parameter0_Changing_CallbackHandle;
		private int ModelBase_Binding54_Parameter0_Changed_CallbackHandle;
		/// <summary>
		/// Releases one use of Binding54. On the 2 to 1 transition it only detaches from
		/// _AboutCancel_Click; unlike the other bindings here, it does not reset its target.
		/// </summary>
		private void ModelBase_Binding54_DecrementDependencyCounter()
		{
			if(ModelBase_Binding54_DependencyCounter-- == 2)
			{
				{
					var Property = _AboutCancel_Click;
					Property.RemoveCoercing(this, _ModelBase_Binding54_Parameter0_Coercing, ModelBase_Binding54_Parameter0_Coercing_CallbackHandle, this);
					ModelBase_Binding54_Parameter0_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding54_Parameter0_Changing, ModelBase_Binding54_Parameter0_Changing_CallbackHandle, this);
					ModelBase_Binding54_Parameter0_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding54_Parameter0_Changed, ModelBase_Binding54_Parameter0_Changed_CallbackHandle, this);
					ModelBase_Binding54_Parameter0_Changed_CallbackHandle = 0;
				}
			}
		}
		/// <summary>
		/// Acquires one use of Binding54, attaching to _AboutCancel_Click and syncing
		/// _MessagePopupCloseButton_Click from it when the count reaches 2.
		/// </summary>
		private void ModelBase_Binding54_IncrementDependencyCounter()
		{
			if(++ModelBase_Binding54_DependencyCounter == 2)
			{
				{
					var Property = _AboutCancel_Click;
					ModelBase_Binding54_Parameter0_Coercing_CallbackHandle = Property.AddCoercing(this, _ModelBase_Binding54_Parameter0_Coercing, this);
					ModelBase_Binding54_Parameter0_Changing_CallbackHandle = Property.AddChanging(this, _ModelBase_Binding54_Parameter0_Changing, this);
					ModelBase_Binding54_Parameter0_Changed_CallbackHandle = Property.AddChanged(this, _ModelBase_Binding54_Parameter0_Changed, this);
				}
				{
					// The target is computed and applied after the handlers are attached, so later
					// changes to _AboutCancel_Click keep flowing into it.
					var Property = _MessagePopupCloseButton_Click;
					ModelBase_Binding54_Calculate();
					Property.BeforeApplyNewValue(this);
					Property.ApplyNewValue(this);
				}
			}
		}
		private void ModelBase_Binding54_Calculate()
		{
			// Copies the pending new value of _AboutCancel_Click into
			// _MessagePopupCloseButton_Click; with Binding53 also wired, each of the two
			// properties feeds the other.
			_MessagePopupCloseButton_Click.SetNewValue(this, _AboutCancel_Click.NewValue);
		}
		/// <summary>
		/// Mirrors each phase of a change to _AboutCancel_Click onto
		/// _MessagePopupCloseButton_Click: recompute, then prepare, then commit.
		/// </summary>
		private static void ModelBase_Binding54_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding54_Calculate();
		}
		private static void ModelBase_Binding54_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MessagePopupCloseButton_Click.BeforeApplyNewValue(This);
		}
		private static void ModelBase_Binding54_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase This = (ModelBase)Parameter;
			This._MessagePopupCloseButton_Click.ApplyNewValue(This);
		}

		partial void ModelBase_Binding55_Initialize();
		/// <summary>
		/// Reference count for Binding55; as with the other single-source bindings, detaching
		/// happens on the 2 to 1 transition.
		/// </summary>
		private int ModelBase_Binding55_DependencyCounter = 0;
		private int ModelBase_Binding55_Parameter0_Coercing_CallbackHandle;
		private int ModelBase_Binding55_Parameter0_Changing_CallbackHandle;
		private int ModelBase_Binding55_Parameter0_Changed_CallbackHandle;
		/// <summary>
		/// Releases one use of Binding55: when the old count is 2, it drops its three subscriptions
		/// on _MessagePopupCloseButton_Click and zeroes their handles.
		/// </summary>
		private void ModelBase_Binding55_DecrementDependencyCounter()
		{
			if(ModelBase_Binding55_DependencyCounter-- == 2)
			{
				{
					var Property = _MessagePopupCloseButton_Click;
					Property.RemoveCoercing(this, _ModelBase_Binding55_Parameter0_Coercing, ModelBase_Binding55_Parameter0_Coercing_CallbackHandle, this);
					ModelBase_Binding55_Parameter0_Coercing_CallbackHandle = 0;
					Property.RemoveChanging(this, _ModelBase_Binding55_Parameter0_Changing, ModelBase_Binding55_Parameter0_Changing_CallbackHandle, this);
					ModelBase_Binding55_Parameter0_Changing_CallbackHandle = 0;
					Property.RemoveChanged(this, _ModelBase_Binding55_Parameter0_Changed, ModelBase_Binding55_Parameter0_Changed_CallbackHandle, this);
					ModelBase_Binding55_Parameter0_Changed_CallbackHandle = 0;
				}
				// A reference-typed _NewProfileCancel_Click is put back to its default once the
				// binding is detached.
				if(_NewProfileCancel_Click.IsReferenceType)
				{
					_NewProfileCancel_Click.SetValue(this, _NewProfileCancel_Click.DefaultValue);
				}
			}
		}
	}
}
