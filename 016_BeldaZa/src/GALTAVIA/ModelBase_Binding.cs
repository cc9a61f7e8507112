/*
 * Keeps the main input and output menu selections in step with the current item and current index
 * of the InputMediaDeviceInfos and OutputMediaDeviceInfos collections, through one-way bindings
 * that each copy one source property into one target property. A binding's callbacks on its source
 * are registered when its dependency counter is pre-incremented to 2, and removed when the counter
 * is post-decremented from 2. A binding is therefore live only while its counter is at least 2.
 * Once live, the callbacks mirror the source's phases onto the target: coercing stages the
 * target's new value, changing calls BeforeApplyNewValue and changed calls ApplyNewValue. Bindings
 * come in opposite pairs, such as 25 copying the input collection's current index into
 * _MainInputMenu_SelectedIndex and 26 copying it back.
 */
using System.Xml.Serialization;
using Brinenia.Framework;
using GALTAVIA;
using TALLALIO;

namespace GALTAVIA
{
  internal partial class ModelBase
  {
    /// <summary>
    /// Activates binding 24, which copies _MainInputMenu_SelectedItem (the source, owned by this
    /// model) into InputMediaDeviceInfos._CurrentItem (the target, owned by the collection).
    /// </summary>
    private void ModelBase_Binding24_IncrementDependencyCounter()
    {
      // Pre-increment means only the call that moves the counter from 1 to 2 registers anything;
      // moving from 0 to 1 or from 2 to 3 does nothing, so repeated increments never add duplicate
      // callbacks.
      if (++this.ModelBase_Binding24_DependencyCounter == 2)
      {
        ModelBase @this = this;
        // The returned handles are stored so that removal can pass back the same owner, callback
        // and handle. The model itself is passed as the callback parameter because the handlers
        // are static and cast it back to reach this instance.
        this.ModelBase_Binding24_Parameter0_Coercing_CallbackHandle = @this._MainInputMenu_SelectedItem.AddCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding24_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding24_Parameter0_Changing_CallbackHandle = @this._MainInputMenu_SelectedItem.AddChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding24_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding24_Parameter0_Changed_CallbackHandle = @this._MainInputMenu_SelectedItem.AddChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding24_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
        // The target is brought up to date at once, without waiting for the source to change next.
        // Calculate stages the source's current NewValue on the target, and the Before/Apply pair
        // below then commits it, in the same order the changing and changed callbacks use later.
        this.ModelBase_Binding24_Calculate();
        // BeforeApplyNewValue must come before ApplyNewValue on the same property, matching the
        // changing-then-changed order that the source itself raises.
        bindableCollection._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
        bindableCollection._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
      }
    }

    /// <summary>
    /// Stages the value for binding 24 only: the input collection's current item receives the
    /// selected item's pending NewValue through SetNewValue, and nothing is applied until
    /// ApplyNewValue runs.
    /// </summary>
    private void ModelBase_Binding24_Calculate()
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
      // The source's NewValue is read rather than its committed value because this runs during the
      // source's coercing phase, when only the pending value reflects the change in progress.
      bindableCollection._CurrentItem.SetNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection, this._MainInputMenu_SelectedItem.NewValue);
    }

    /// <summary>
    /// Runs while the source selected item is being coerced and recomputes the target's pending
    /// value. The cast is valid because registration always passes the owning ModelBase as
    /// Parameter.
    /// </summary>
    private static void ModelBase_Binding24_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding24_Calculate();
    }

    /// <summary>
    /// Forwards the source's changing phase to the target, so the collection's current item begins
    /// its own change while the source is still in the same phase.
    /// </summary>
    private static void ModelBase_Binding24_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = ((ModelBase) Parameter).InputMediaDeviceInfos;
      bindableCollection._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Forwards the source's changed phase, committing the current item value that was staged
    /// during coercing.
    /// </summary>
    private static void ModelBase_Binding24_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = ((ModelBase) Parameter).InputMediaDeviceInfos;
      bindableCollection._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Deactivates binding 25, which copies the input collection's current index into
    /// _MainInputMenu_SelectedIndex. Post-decrement means only the drop from 2 to 1 unregisters;
    /// for example 3 to 2 leaves the callbacks in place and 1 to 0 finds them already gone.
    /// </summary>
    private void ModelBase_Binding25_DecrementDependencyCounter()
    {
      if (this.ModelBase_Binding25_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
        // The owner here is the collection, not the model, because binding 25 registered on the
        // collection's _CurrentItemIndex. Removal has to repeat the owner, callback, handle and
        // parameter given to AddCoercing.
        bindableCollection._CurrentItemIndex.RemoveCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Coercing, this.ModelBase_Binding25_Parameter0_Coercing_CallbackHandle, (object) this, false);
        // The handle is cleared after removal so it is not reused against a registration that no
        // longer exists. Activation overwrites it with a fresh handle.
        this.ModelBase_Binding25_Parameter0_Coercing_CallbackHandle = 0;
        bindableCollection._CurrentItemIndex.RemoveChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Changing, this.ModelBase_Binding25_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding25_Parameter0_Changing_CallbackHandle = 0;
        bindableCollection._CurrentItemIndex.RemoveChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Changed, this.ModelBase_Binding25_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding25_Parameter0_Changed_CallbackHandle = 0;
        ModelBase modelBase = this;
        // The target is reset to its default only when its property is a reference type; a
        // value-typed target keeps the last value the binding gave it.
        if (modelBase._MainInputMenu_SelectedIndex.IsReferenceType)
          modelBase._MainInputMenu_SelectedIndex.SetValue<ModelBase>(modelBase, modelBase._MainInputMenu_SelectedIndex.DefaultValue);
      }
    }

    /// <summary>
    /// Activates binding 25, hooking the input collection's current index as the source and
    /// _MainInputMenu_SelectedIndex on this model as the target.
    /// </summary>
    private void ModelBase_Binding25_IncrementDependencyCounter()
    {
      // Same threshold as every counter here: callbacks are attached only on the step from 1 to 2.
      if (++this.ModelBase_Binding25_DependencyCounter == 2)
      {
        BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
        // The collection is the owner passed to the Add calls, and the same collection instance
        // must be used in the decrement path for the Remove calls to find these registrations.
        this.ModelBase_Binding25_Parameter0_Coercing_CallbackHandle = bindableCollection._CurrentItemIndex.AddCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding25_Parameter0_Changing_CallbackHandle = bindableCollection._CurrentItemIndex.AddChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding25_Parameter0_Changed_CallbackHandle = bindableCollection._CurrentItemIndex.AddChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding25_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        ModelBase @this = this;
        // Pushes the collection's current index into the selected index immediately after the
        // hooks are attached, so the menu reflects the collection from the moment the binding goes
        // live.
        @this.ModelBase_Binding25_Calculate();
        // The same Before/Apply order that the changing and changed handlers use later, here
        // applied to the model's own selected index.
        @this._MainInputMenu_SelectedIndex.BeforeApplyNewValue<ModelBase>(@this);
        @this._MainInputMenu_SelectedIndex.ApplyNewValue<ModelBase>(@this);
      }
    }

    /// <summary>
    /// Stages _MainInputMenu_SelectedIndex from the pending NewValue of the input collection's
    /// current index; the value is not yet committed.
    /// </summary>
    private void ModelBase_Binding25_Calculate()
    {
      ModelBase @this = this;
      // SetNewValue only stages the value. BeforeApplyNewValue and ApplyNewValue, called either on
      // activation or from the changing and changed handlers, make it visible.
      @this._MainInputMenu_SelectedIndex.SetNewValue<ModelBase>(@this, this.InputMediaDeviceInfos._CurrentItemIndex.NewValue);
    }

    /// <summary>
    /// Called during coercion of the collection's current index, recomputing the selected index as
    /// that index settles on its new value.
    /// </summary>
    private static void ModelBase_Binding25_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding25_Calculate();
    }

    /// <summary>
    /// Starts the selected index's own change in the source's changing phase, using the ModelBase
    /// carried in Parameter rather than Owner, which here is the collection.
    /// </summary>
    private static void ModelBase_Binding25_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainInputMenu_SelectedIndex.BeforeApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Commits the selected index in the source's changed phase, after Calculate has staged it
    /// during coercing.
    /// </summary>
    private static void ModelBase_Binding25_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainInputMenu_SelectedIndex.ApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Deactivates binding 26, the reverse of binding 25, by removing its three callbacks from
    /// _MainInputMenu_SelectedIndex once the counter falls from 2 to 1.
    /// </summary>
    private void ModelBase_Binding26_DecrementDependencyCounter()
    {
      // The comparison uses the value before the decrement, so a counter of 2 triggers removal and
      // leaves 1 behind. A second decrement from 1 to 0 does not remove again.
      if (this.ModelBase_Binding26_DependencyCounter-- == 2)
      {
        ModelBase @this = this;
        // Because the source lives on the model, the model is the owner here. There is no default
        // reset afterwards: the target is the collection's current index, which this path leaves
        // as it is.
        @this._MainInputMenu_SelectedIndex.RemoveCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Coercing, this.ModelBase_Binding26_Parameter0_Coercing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding26_Parameter0_Coercing_CallbackHandle = 0;
        @this._MainInputMenu_SelectedIndex.RemoveChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Changing, this.ModelBase_Binding26_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding26_Parameter0_Changing_CallbackHandle = 0;
        @this._MainInputMenu_SelectedIndex.RemoveChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Changed, this.ModelBase_Binding26_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding26_Parameter0_Changed_CallbackHandle = 0;
      }
    }

    /// <summary>
    /// Activates binding 26, copying _MainInputMenu_SelectedIndex into
    /// InputMediaDeviceInfos._CurrentItemIndex.
    /// </summary>
    private void ModelBase_Binding26_IncrementDependencyCounter()
    {
      // Attaches only on the transition from 1 to 2, like the other increment methods.
      if (++this.ModelBase_Binding26_DependencyCounter == 2)
      {
        ModelBase @this = this;
        this.ModelBase_Binding26_Parameter0_Coercing_CallbackHandle = @this._MainInputMenu_SelectedIndex.AddCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding26_Parameter0_Changing_CallbackHandle = @this._MainInputMenu_SelectedIndex.AddChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding26_Parameter0_Changed_CallbackHandle = @this._MainInputMenu_SelectedIndex.AddChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding26_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
        // Sets the collection's current index from the menu's selected index right away and
        // commits it, so the collection and menu agree as soon as the binding is live.
        this.ModelBase_Binding26_Calculate();
        bindableCollection._CurrentItemIndex.BeforeApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
        bindableCollection._CurrentItemIndex.ApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
      }
    }

    /// <summary>
    /// Stages the input collection's current index from the pending NewValue of
    /// _MainInputMenu_SelectedIndex.
    /// </summary>
    private void ModelBase_Binding26_Calculate()
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = this.InputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.SetNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection, this._MainInputMenu_SelectedIndex.NewValue);
    }

    /// <summary>
    /// Recomputes the collection's pending current index whenever the menu's selected index is
    /// coerced.
    /// </summary>
    private static void ModelBase_Binding26_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding26_Calculate();
    }

    /// <summary>
    /// The owner passed in is the model, but the target is reached through the collection taken
    /// from Parameter.
    /// </summary>
    private static void ModelBase_Binding26_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = ((ModelBase) Parameter).InputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.BeforeApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Commits the collection's current index in step with the source's changed phase.
    /// </summary>
    private static void ModelBase_Binding26_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, InputDeviceInfo> bindableCollection = ((ModelBase) Parameter).InputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.ApplyNewValue<BindableCollection<ModelBase, InputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Deactivates binding 27, which copies OutputMediaDeviceInfos._CurrentItem into
    /// _MainOutputMenu_SelectedItem. Only the decrement from 2 to 1 removes the callbacks.
    /// </summary>
    private void ModelBase_Binding27_DecrementDependencyCounter()
    {
      // For example, a counter of 2 matches and becomes 1. A counter of 4 becomes 3 without
      // matching, so the binding stays live.
      if (this.ModelBase_Binding27_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        bindableCollection._CurrentItem.RemoveCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Coercing, this.ModelBase_Binding27_Parameter0_Coercing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding27_Parameter0_Coercing_CallbackHandle = 0;
        bindableCollection._CurrentItem.RemoveChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Changing, this.ModelBase_Binding27_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding27_Parameter0_Changing_CallbackHandle = 0;
        bindableCollection._CurrentItem.RemoveChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Changed, this.ModelBase_Binding27_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding27_Parameter0_Changed_CallbackHandle = 0;
        ModelBase modelBase = this;
        // After the hooks are gone, a reference-typed selected item is put back to the property's
        // DefaultValue through SetValue. A value-typed one is left unchanged.
        if (modelBase._MainOutputMenu_SelectedItem.IsReferenceType)
          modelBase._MainOutputMenu_SelectedItem.SetValue<ModelBase>(modelBase, modelBase._MainOutputMenu_SelectedItem.DefaultValue);
      }
    }

    /// <summary>
    /// Activates binding 27 for the output side, mirroring binding 25's shape but for the current
    /// item rather than the index.
    /// </summary>
    private void ModelBase_Binding27_IncrementDependencyCounter()
    {
      // The threshold is 2, so the first increment to 1 leaves the binding inactive.
      if (++this.ModelBase_Binding27_DependencyCounter == 2)
      {
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        this.ModelBase_Binding27_Parameter0_Coercing_CallbackHandle = bindableCollection._CurrentItem.AddCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding27_Parameter0_Changing_CallbackHandle = bindableCollection._CurrentItem.AddChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding27_Parameter0_Changed_CallbackHandle = bindableCollection._CurrentItem.AddChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding27_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        ModelBase @this = this;
        // Copies the output collection's current item into the menu's selected item immediately
        // and commits it through the Before/Apply pair.
        @this.ModelBase_Binding27_Calculate();
        @this._MainOutputMenu_SelectedItem.BeforeApplyNewValue<ModelBase>(@this);
        @this._MainOutputMenu_SelectedItem.ApplyNewValue<ModelBase>(@this);
      }
    }

    /// <summary>
    /// Stages _MainOutputMenu_SelectedItem from the pending NewValue of the output collection's
    /// current item.
    /// </summary>
    private void ModelBase_Binding27_Calculate()
    {
      ModelBase @this = this;
      @this._MainOutputMenu_SelectedItem.SetNewValue<ModelBase>(@this, this.OutputMediaDeviceInfos._CurrentItem.NewValue);
    }

    /// <summary>
    /// Restages the menu's selected item whenever the output collection's current item is coerced.
    /// </summary>
    private static void ModelBase_Binding27_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding27_Calculate();
    }

    /// <summary>
    /// Begins the selected item's change while the collection's current item is changing. The model
    /// comes from Parameter, since Owner is the collection.
    /// </summary>
    private static void ModelBase_Binding27_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainOutputMenu_SelectedItem.BeforeApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Finishes the selected item's change after the source has changed.
    /// </summary>
    private static void ModelBase_Binding27_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainOutputMenu_SelectedItem.ApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Deactivates binding 28, the reverse of 27, unregistering from _MainOutputMenu_SelectedItem
    /// with the handles stored at activation.
    /// </summary>
    private void ModelBase_Binding28_DecrementDependencyCounter()
    {
      // Post-decrement compared with 2: removal happens only on the 2 to 1 step, and the output
      // collection's current item is not reset afterwards.
      if (this.ModelBase_Binding28_DependencyCounter-- == 2)
      {
        ModelBase @this = this;
        // The owner is the model itself, matching the owner used in AddCoercing for this binding.
        @this._MainOutputMenu_SelectedItem.RemoveCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Coercing, this.ModelBase_Binding28_Parameter0_Coercing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding28_Parameter0_Coercing_CallbackHandle = 0;
        @this._MainOutputMenu_SelectedItem.RemoveChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Changing, this.ModelBase_Binding28_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding28_Parameter0_Changing_CallbackHandle = 0;
        @this._MainOutputMenu_SelectedItem.RemoveChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Changed, this.ModelBase_Binding28_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding28_Parameter0_Changed_CallbackHandle = 0;
      }
    }

    /// <summary>
    /// Activates binding 28, copying _MainOutputMenu_SelectedItem into
    /// OutputMediaDeviceInfos._CurrentItem.
    /// </summary>
    private void ModelBase_Binding28_IncrementDependencyCounter()
    {
      // Registers only when the counter reaches exactly 2.
      if (++this.ModelBase_Binding28_DependencyCounter == 2)
      {
        ModelBase @this = this;
        this.ModelBase_Binding28_Parameter0_Coercing_CallbackHandle = @this._MainOutputMenu_SelectedItem.AddCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding28_Parameter0_Changing_CallbackHandle = @this._MainOutputMenu_SelectedItem.AddChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding28_Parameter0_Changed_CallbackHandle = @this._MainOutputMenu_SelectedItem.AddChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding28_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        // Brings the collection's current item in line with the menu's selected item at once, then
        // commits it through the Before/Apply pair.
        this.ModelBase_Binding28_Calculate();
        bindableCollection._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
        bindableCollection._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
      }
    }

    /// <summary>
    /// Stages the output collection's current item from the pending NewValue of
    /// _MainOutputMenu_SelectedItem.
    /// </summary>
    private void ModelBase_Binding28_Calculate()
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
      bindableCollection._CurrentItem.SetNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection, this._MainOutputMenu_SelectedItem.NewValue);
    }

    /// <summary>
    /// Recomputes the collection's pending current item during coercion of the menu's selected
    /// item.
    /// </summary>
    private static void ModelBase_Binding28_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding28_Calculate();
    }

    /// <summary>
    /// Forwards the changing phase to the output collection's current item.
    /// </summary>
    private static void ModelBase_Binding28_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = ((ModelBase) Parameter).OutputMediaDeviceInfos;
      bindableCollection._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Forwards the changed phase, committing the staged current item.
    /// </summary>
    private static void ModelBase_Binding28_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = ((ModelBase) Parameter).OutputMediaDeviceInfos;
      bindableCollection._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Deactivates binding 29, which copies OutputMediaDeviceInfos._CurrentItemIndex into
    /// _MainOutputMenu_SelectedIndex, when the counter drops from 2 to 1.
    /// </summary>
    private void ModelBase_Binding29_DecrementDependencyCounter()
    {
      // Any decrement that does not start at 2 only lowers the counter and leaves the
      // registrations untouched.
      if (this.ModelBase_Binding29_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        bindableCollection._CurrentItemIndex.RemoveCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Coercing, this.ModelBase_Binding29_Parameter0_Coercing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding29_Parameter0_Coercing_CallbackHandle = 0;
        bindableCollection._CurrentItemIndex.RemoveChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Changing, this.ModelBase_Binding29_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding29_Parameter0_Changing_CallbackHandle = 0;
        bindableCollection._CurrentItemIndex.RemoveChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Changed, this.ModelBase_Binding29_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding29_Parameter0_Changed_CallbackHandle = 0;
        ModelBase modelBase = this;
        // The default reset of the target happens only for a reference-typed property, after the
        // callbacks are removed.
        if (modelBase._MainOutputMenu_SelectedIndex.IsReferenceType)
          modelBase._MainOutputMenu_SelectedIndex.SetValue<ModelBase>(modelBase, modelBase._MainOutputMenu_SelectedIndex.DefaultValue);
      }
    }

    /// <summary>
    /// Activates binding 29 for the output collection's current index, registering on the
    /// collection with the collection as owner.
    /// </summary>
    private void ModelBase_Binding29_IncrementDependencyCounter()
    {
      // Attaches on the 1 to 2 step only.
      if (++this.ModelBase_Binding29_DependencyCounter == 2)
      {
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        this.ModelBase_Binding29_Parameter0_Coercing_CallbackHandle = bindableCollection._CurrentItemIndex.AddCoercing<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding29_Parameter0_Changing_CallbackHandle = bindableCollection._CurrentItemIndex.AddChanging<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding29_Parameter0_Changed_CallbackHandle = bindableCollection._CurrentItemIndex.AddChanged<IPropertyOwner>((IPropertyOwner) bindableCollection, ModelBase._ModelBase_Binding29_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        ModelBase @this = this;
        @this.ModelBase_Binding29_Calculate();
        @this._MainOutputMenu_SelectedIndex.BeforeApplyNewValue<ModelBase>(@this);
        @this._MainOutputMenu_SelectedIndex.ApplyNewValue<ModelBase>(@this);
      }
    }

    /// <summary>
    /// Stages _MainOutputMenu_SelectedIndex from the pending NewValue of the output collection's
    /// current index.
    /// </summary>
    private void ModelBase_Binding29_Calculate()
    {
      ModelBase @this = this;
      @this._MainOutputMenu_SelectedIndex.SetNewValue<ModelBase>(@this, this.OutputMediaDeviceInfos._CurrentItemIndex.NewValue);
    }

    /// <summary>
    /// Restages the menu's selected index as the collection's current index is coerced.
    /// </summary>
    private static void ModelBase_Binding29_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding29_Calculate();
    }

    /// <summary>
    /// Begins the selected index's change in the source's changing phase, using the model from
    /// Parameter.
    /// </summary>
    private static void ModelBase_Binding29_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainOutputMenu_SelectedIndex.BeforeApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Commits the selected index after the collection's current index has changed.
    /// </summary>
    private static void ModelBase_Binding29_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ModelBase modelBase = (ModelBase) Parameter;
      modelBase._MainOutputMenu_SelectedIndex.ApplyNewValue<ModelBase>(modelBase);
    }

    /// <summary>
    /// Deactivates binding 30, the reverse of 29, removing its callbacks from
    /// _MainOutputMenu_SelectedIndex and clearing each handle in turn.
    /// </summary>
    private void ModelBase_Binding30_DecrementDependencyCounter()
    {
      // Removal fires only when the counter was 2 before the decrement. No reset of the
      // collection's current index follows.
      if (this.ModelBase_Binding30_DependencyCounter-- == 2)
      {
        ModelBase @this = this;
        @this._MainOutputMenu_SelectedIndex.RemoveCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Coercing, this.ModelBase_Binding30_Parameter0_Coercing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding30_Parameter0_Coercing_CallbackHandle = 0;
        @this._MainOutputMenu_SelectedIndex.RemoveChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Changing, this.ModelBase_Binding30_Parameter0_Changing_CallbackHandle, (object) this, false);
        this.ModelBase_Binding30_Parameter0_Changing_CallbackHandle = 0;
        @this._MainOutputMenu_SelectedIndex.RemoveChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Changed, this.ModelBase_Binding30_Parameter0_Changed_CallbackHandle, (object) this, false);
        this.ModelBase_Binding30_Parameter0_Changed_CallbackHandle = 0;
      }
    }

    /// <summary>
    /// Activates binding 30, copying _MainOutputMenu_SelectedIndex into
    /// OutputMediaDeviceInfos._CurrentItemIndex.
    /// </summary>
    private void ModelBase_Binding30_IncrementDependencyCounter()
    {
      // Registers only when the pre-incremented counter equals 2.
      if (++this.ModelBase_Binding30_DependencyCounter == 2)
      {
        ModelBase @this = this;
        this.ModelBase_Binding30_Parameter0_Coercing_CallbackHandle = @this._MainOutputMenu_SelectedIndex.AddCoercing<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Coercing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding30_Parameter0_Changing_CallbackHandle = @this._MainOutputMenu_SelectedIndex.AddChanging<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Changing, (object) this, false, CallbackAddPosition.Last);
        this.ModelBase_Binding30_Parameter0_Changed_CallbackHandle = @this._MainOutputMenu_SelectedIndex.AddChanged<IPropertyOwner>((IPropertyOwner) @this, ModelBase._ModelBase_Binding30_Parameter0_Changed, (object) this, false, CallbackAddPosition.Last);
        BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
        // Pushes the menu's selected index into the output collection's current index immediately
        // and commits it.
        this.ModelBase_Binding30_Calculate();
        bindableCollection._CurrentItemIndex.BeforeApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
        bindableCollection._CurrentItemIndex.ApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
      }
    }

    /// <summary>
    /// Stages the output collection's current index from the pending NewValue of
    /// _MainOutputMenu_SelectedIndex.
    /// </summary>
    private void ModelBase_Binding30_Calculate()
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = this.OutputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.SetNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection, this._MainOutputMenu_SelectedIndex.NewValue);
    }

    /// <summary>
    /// Recomputes the collection's pending current index during coercion of the menu's selected
    /// index.
    /// </summary>
    private static void ModelBase_Binding30_Parameter0_Coercing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      ((ModelBase) Parameter).ModelBase_Binding30_Calculate();
    }

    /// <summary>
    /// Forwards the changing phase to the output collection's current index.
    /// </summary>
    private static void ModelBase_Binding30_Parameter0_Changing(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = ((ModelBase) Parameter).OutputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.BeforeApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
    }

    /// <summary>
    /// Forwards the changed phase, committing the current index staged during coercing.
    /// </summary>
    private static void ModelBase_Binding30_Parameter0_Changed(
      IPropertyOwner Owner,
      IBindableProperty Property,
      object Parameter,
      PropertyHandlerCallReason CallReason)
    {
      BindableCollection<ModelBase, OutputDeviceInfo> bindableCollection = ((ModelBase) Parameter).OutputMediaDeviceInfos;
      bindableCollection._CurrentItemIndex.ApplyNewValue<BindableCollection<ModelBase, OutputDeviceInfo>>(bindableCollection);
    }
  }
}
