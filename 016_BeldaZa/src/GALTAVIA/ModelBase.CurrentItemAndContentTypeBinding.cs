/*
 * Keeps four derived properties of ModelBase in step with their sources: the current user profile
 * follows its index, the content-type index and EFX's content type name follow each other, and the
 * input device index copies the capture device index. Each binding owns a dependency counter. Its
 * increment method subscribes coercing, changing and changed handlers on every source once the
 * counter reaches a threshold, then computes and applies the target at once; its decrement method
 * removes those handlers by their saved handles when the counter falls from that threshold. While
 * a binding is active, coercing a source reruns the binding's Calculate to stage the target's new
 * value, the changing step calls the target's BeforeApplyNewValue and the changed step calls its
 * ApplyNewValue. Counters, handles and targets are shared instance state of this partial class.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using Windows.Devices.Enumeration;
using Brinenia.Framework;

namespace GALTAVIA
{
  internal partial class ModelBase : Brinenia.Framework.IPropertyOwner, System.ComponentModel.INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IModelBase, TALLALIO.IViewModel
  {
    /// <summary>
    /// Activates the binding from UserProfiles._CurrentItemIndex to UserProfiles._CurrentItem.
    /// </summary>
    private void ModelBase_Binding81_IncrementDependencyCounter()
    {
      // Pre-increment, so subscription happens only on the call that lifts the counter to exactly
      // 2; a counter of 1 stays inactive, and calls that push it to 3 or beyond register nothing
      // again, keeping each handler registered once per activation.
      if (++ModelBase_Binding81_DependencyCounter == 2)
      {
        var LocalVariable1 = this.UserProfiles;
        // Each Add returns a handle kept in a field, and Remove calls like those in the decrement
        // methods below take that handle back, so these fields must hold it until teardown; this
        // is passed as the parameter that the static handlers receive.
        ModelBase_Binding81_Parameter1_Coercing_CallbackHandle = LocalVariable1._CurrentItemIndex.AddCoercing(LocalVariable1, _ModelBase_Binding81_Parameter1_Coercing, this);
        ModelBase_Binding81_Parameter1_Changing_CallbackHandle = LocalVariable1._CurrentItemIndex.AddChanging(LocalVariable1, _ModelBase_Binding81_Parameter1_Changing, this);
        ModelBase_Binding81_Parameter1_Changed_CallbackHandle = LocalVariable1._CurrentItemIndex.AddChanged(LocalVariable1, _ModelBase_Binding81_Parameter1_Changed, this);
        var LocalVariable2 = this.UserProfiles;
        // The target is computed and applied once here, because the handlers only react to later
        // source changes; the BeforeApplyNewValue then ApplyNewValue order matches the changing
        // and changed handlers.
        ModelBase_Binding81_Calculate();
        LocalVariable2._CurrentItem.BeforeApplyNewValue(LocalVariable2);
        LocalVariable2._CurrentItem.ApplyNewValue(LocalVariable2);
      }
    }
    /// <summary>
    /// Stages the current item from UserProfiles._CurrentItemIndex.NewValue, the value staged
    /// before ApplyNewValue, so when called from the coercing handler it uses the index being set;
    /// SetNewValue stages the result without applying it.
    /// </summary>
    private void ModelBase_Binding81_Calculate()
    {
      var LocalVariable1 = this.UserProfiles;
      // Index -1 means no selection and yields null; any other value indexes the collection, e.g.
      // NewValue 2 stages UserProfiles[2] as the current item.
      LocalVariable1._CurrentItem.SetNewValue(LocalVariable1, UserProfiles._CurrentItemIndex.NewValue != -1 ? UserProfiles[UserProfiles._CurrentItemIndex.NewValue] : null);
    }
    /// <summary>
    /// Registered with the ModelBase itself as Parameter, so the cast recovers the instance;
    /// coercing the index restages the current item through Calculate.
    /// </summary>
    private static void ModelBase_Binding81_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding81_Calculate();
    }
    /// <summary>
    /// Forwards the start of the index change to the current item's BeforeApplyNewValue, so the
    /// item is prepared in the same step as its source.
    /// </summary>
    private static void ModelBase_Binding81_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).UserProfiles;
      LocalVariable1._CurrentItem.BeforeApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Applies the current item staged by Calculate once the index change completes.
    /// </summary>
    private static void ModelBase_Binding81_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).UserProfiles;
      LocalVariable1._CurrentItem.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Deactivates the binding that derives ContentTypes._CurrentItemIndex from ContentTypes._Items
    /// and EFX._ContentType.
    /// </summary>
    private void ModelBase_Binding82_DecrementDependencyCounter()
    {
      // Post-decrement compares the old value, so teardown runs on the call that drops the counter
      // from 3 to 2, mirroring the increment that raised it from 2 to 3; a drop from 4 to 3 leaves
      // the handlers in place.
      if (ModelBase_Binding82_DependencyCounter-- == 3)
      {
        var LocalVariable1 = this.ContentTypes;
        // Each Remove passes both the delegate and the handle saved at subscription, and the
        // handle field is then zeroed so it no longer refers to a removed registration.
        LocalVariable1._Items.RemoveCoercing(LocalVariable1, _ModelBase_Binding82_Parameter1_Coercing, ModelBase_Binding82_Parameter1_Coercing_CallbackHandle, this);
        ModelBase_Binding82_Parameter1_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._Items.RemoveChanging(LocalVariable1, _ModelBase_Binding82_Parameter1_Changing, ModelBase_Binding82_Parameter1_Changing_CallbackHandle, this);
        ModelBase_Binding82_Parameter1_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._Items.RemoveChanged(LocalVariable1, _ModelBase_Binding82_Parameter1_Changed, ModelBase_Binding82_Parameter1_Changed_CallbackHandle, this);
        ModelBase_Binding82_Parameter1_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable2 = this.EFX;
        LocalVariable2._ContentType.RemoveCoercing(LocalVariable2, _ModelBase_Binding82_Parameter2_Coercing, ModelBase_Binding82_Parameter2_Coercing_CallbackHandle, this);
        ModelBase_Binding82_Parameter2_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable2._ContentType.RemoveChanging(LocalVariable2, _ModelBase_Binding82_Parameter2_Changing, ModelBase_Binding82_Parameter2_Changing_CallbackHandle, this);
        ModelBase_Binding82_Parameter2_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable2._ContentType.RemoveChanged(LocalVariable2, _ModelBase_Binding82_Parameter2_Changed, ModelBase_Binding82_Parameter2_Changed_CallbackHandle, this);
        ModelBase_Binding82_Parameter2_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable3 = this.ContentTypes;
        // With no source driving it any more, the index is reset to its default value, but only
        // when the property reports IsReferenceType; otherwise it keeps the last computed value.
        if (LocalVariable3._CurrentItemIndex.IsReferenceType) LocalVariable3._CurrentItemIndex.SetValue(LocalVariable3, LocalVariable3._CurrentItemIndex.DefaultValue);
      }
    }
    /// <summary>
    /// Activates the content-type index binding, subscribing to both the item list and EFX's
    /// content type so that a change to either recomputes the index.
    /// </summary>
    private void ModelBase_Binding82_IncrementDependencyCounter()
    {
      // Threshold 3 here, paired with the decrement that tears down when leaving 3.
      if (++ModelBase_Binding82_DependencyCounter == 3)
      {
        var LocalVariable1 = this.ContentTypes;
        ModelBase_Binding82_Parameter1_Coercing_CallbackHandle = LocalVariable1._Items.AddCoercing(LocalVariable1, _ModelBase_Binding82_Parameter1_Coercing, this);
        ModelBase_Binding82_Parameter1_Changing_CallbackHandle = LocalVariable1._Items.AddChanging(LocalVariable1, _ModelBase_Binding82_Parameter1_Changing, this);
        ModelBase_Binding82_Parameter1_Changed_CallbackHandle = LocalVariable1._Items.AddChanged(LocalVariable1, _ModelBase_Binding82_Parameter1_Changed, this);
        var LocalVariable2 = this.EFX;
        ModelBase_Binding82_Parameter2_Coercing_CallbackHandle = LocalVariable2._ContentType.AddCoercing(LocalVariable2, _ModelBase_Binding82_Parameter2_Coercing, this);
        ModelBase_Binding82_Parameter2_Changing_CallbackHandle = LocalVariable2._ContentType.AddChanging(LocalVariable2, _ModelBase_Binding82_Parameter2_Changing, this);
        ModelBase_Binding82_Parameter2_Changed_CallbackHandle = LocalVariable2._ContentType.AddChanged(LocalVariable2, _ModelBase_Binding82_Parameter2_Changed, this);
        var LocalVariable3 = this.ContentTypes;
        // Computes and applies the index immediately so it matches the current list and content
        // type from the moment of activation.
        ModelBase_Binding82_Calculate();
        LocalVariable3._CurrentItemIndex.BeforeApplyNewValue(LocalVariable3);
        LocalVariable3._CurrentItemIndex.ApplyNewValue(LocalVariable3);
      }
    }
    /// <summary>
    /// Stages ContentTypes._CurrentItemIndex as the position of the item whose Name equals EFX's
    /// pending content type.
    /// </summary>
    private void ModelBase_Binding82_Calculate()
    {
      var LocalVariable1 = this.ContentTypes;
      // If the pending content type or the pending item list is null the index is -1, e.g. a null
      // list stages -1 even when a content type is set; otherwise IndexOf searches the list with a
      // predicate comparing each Name to the content type cast through object to string.
      LocalVariable1._CurrentItemIndex.SetNewValue(LocalVariable1, (object)EFX._ContentType.NewValue != null && ContentTypes._Items.NewValue != null ? ContentTypes._Items.NewValue.IndexOf(p => p.Name == (string)(object)EFX._ContentType.NewValue) : -1);
    }
    /// <summary>
    /// Coercing the item list recomputes the index, since a new list can hold the matching item at
    /// another position or not at all.
    /// </summary>
    private static void ModelBase_Binding82_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding82_Calculate();
    }
    /// <summary>
    /// Both sources share the same pair of steps: prepare the index when a source starts changing,
    /// apply it when the change completes.
    /// </summary>
    private static void ModelBase_Binding82_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).ContentTypes;
      LocalVariable1._CurrentItemIndex.BeforeApplyNewValue(LocalVariable1);
    }
    private static void ModelBase_Binding82_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).ContentTypes;
      LocalVariable1._CurrentItemIndex.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Coercing EFX._ContentType recomputes the index against the pending content type name.
    /// </summary>
    private static void ModelBase_Binding82_Parameter2_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding82_Calculate();
    }
    private static void ModelBase_Binding82_Parameter2_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).ContentTypes;
      LocalVariable1._CurrentItemIndex.BeforeApplyNewValue(LocalVariable1);
    }
    private static void ModelBase_Binding82_Parameter2_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).ContentTypes;
      LocalVariable1._CurrentItemIndex.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Deactivates the reverse binding, which derives EFX._ContentType from the item list and the
    /// current index.
    /// </summary>
    private void ModelBase_Binding83_DecrementDependencyCounter()
    {
      // Teardown on the drop from 4 to 3, matching the increment threshold of 4; three sources
      // means nine registrations are removed below.
      if (ModelBase_Binding83_DependencyCounter-- == 4)
      {
        var LocalVariable1 = this.ContentTypes;
        LocalVariable1._Items.RemoveCoercing(LocalVariable1, _ModelBase_Binding83_Parameter1_Coercing, ModelBase_Binding83_Parameter1_Coercing_CallbackHandle, this);
        ModelBase_Binding83_Parameter1_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._Items.RemoveChanging(LocalVariable1, _ModelBase_Binding83_Parameter1_Changing, ModelBase_Binding83_Parameter1_Changing_CallbackHandle, this);
        ModelBase_Binding83_Parameter1_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._Items.RemoveChanged(LocalVariable1, _ModelBase_Binding83_Parameter1_Changed, ModelBase_Binding83_Parameter1_Changed_CallbackHandle, this);
        ModelBase_Binding83_Parameter1_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable2 = this.ContentTypes;
        LocalVariable2._CurrentItemIndex.RemoveCoercing(LocalVariable2, _ModelBase_Binding83_Parameter2_Coercing, ModelBase_Binding83_Parameter2_Coercing_CallbackHandle, this);
        ModelBase_Binding83_Parameter2_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable2._CurrentItemIndex.RemoveChanging(LocalVariable2, _ModelBase_Binding83_Parameter2_Changing, ModelBase_Binding83_Parameter2_Changing_CallbackHandle, this);
        ModelBase_Binding83_Parameter2_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable2._CurrentItemIndex.RemoveChanged(LocalVariable2, _ModelBase_Binding83_Parameter2_Changed, ModelBase_Binding83_Parameter2_Changed_CallbackHandle, this);
        ModelBase_Binding83_Parameter2_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable3 = this.EFX;
        LocalVariable3._ContentType.RemoveCoercing(LocalVariable3, _ModelBase_Binding83_Parameter3_Coercing, ModelBase_Binding83_Parameter3_Coercing_CallbackHandle, this);
        ModelBase_Binding83_Parameter3_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable3._ContentType.RemoveChanging(LocalVariable3, _ModelBase_Binding83_Parameter3_Changing, ModelBase_Binding83_Parameter3_Changing_CallbackHandle, this);
        ModelBase_Binding83_Parameter3_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable3._ContentType.RemoveChanged(LocalVariable3, _ModelBase_Binding83_Parameter3_Changed, ModelBase_Binding83_Parameter3_Changed_CallbackHandle, this);
        ModelBase_Binding83_Parameter3_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable4 = this.EFX;
        // After unsubscribing, the content type is reset to its default only when the property
        // reports IsReferenceType.
        if (LocalVariable4._ContentType.IsReferenceType) LocalVariable4._ContentType.SetValue(LocalVariable4, (object)LocalVariable4._ContentType.DefaultValue);
      }
    }
    /// <summary>
    /// Activates the binding that sets EFX's content type from the selected item in ContentTypes;
    /// together with Binding82 this links the name and the index in both directions.
    /// </summary>
    private void ModelBase_Binding83_IncrementDependencyCounter()
    {
      // Subscribes only on the increment that reaches exactly 4.
      if (++ModelBase_Binding83_DependencyCounter == 4)
      {
        var LocalVariable1 = this.ContentTypes;
        ModelBase_Binding83_Parameter1_Coercing_CallbackHandle = LocalVariable1._Items.AddCoercing(LocalVariable1, _ModelBase_Binding83_Parameter1_Coercing, this);
        ModelBase_Binding83_Parameter1_Changing_CallbackHandle = LocalVariable1._Items.AddChanging(LocalVariable1, _ModelBase_Binding83_Parameter1_Changing, this);
        ModelBase_Binding83_Parameter1_Changed_CallbackHandle = LocalVariable1._Items.AddChanged(LocalVariable1, _ModelBase_Binding83_Parameter1_Changed, this);
        var LocalVariable2 = this.ContentTypes;
        ModelBase_Binding83_Parameter2_Coercing_CallbackHandle = LocalVariable2._CurrentItemIndex.AddCoercing(LocalVariable2, _ModelBase_Binding83_Parameter2_Coercing, this);
        ModelBase_Binding83_Parameter2_Changing_CallbackHandle = LocalVariable2._CurrentItemIndex.AddChanging(LocalVariable2, _ModelBase_Binding83_Parameter2_Changing, this);
        ModelBase_Binding83_Parameter2_Changed_CallbackHandle = LocalVariable2._CurrentItemIndex.AddChanged(LocalVariable2, _ModelBase_Binding83_Parameter2_Changed, this);
        // It also listens to its own target EFX._ContentType, so a direct change to the content
        // type reruns Calculate; when the index selects no item, Calculate returns the pending
        // content type itself, so that change is kept.
        var LocalVariable3 = this.EFX;
        ModelBase_Binding83_Parameter3_Coercing_CallbackHandle = LocalVariable3._ContentType.AddCoercing(LocalVariable3, _ModelBase_Binding83_Parameter3_Coercing, this);
        ModelBase_Binding83_Parameter3_Changing_CallbackHandle = LocalVariable3._ContentType.AddChanging(LocalVariable3, _ModelBase_Binding83_Parameter3_Changing, this);
        ModelBase_Binding83_Parameter3_Changed_CallbackHandle = LocalVariable3._ContentType.AddChanged(LocalVariable3, _ModelBase_Binding83_Parameter3_Changed, this);
        var LocalVariable4 = this.EFX;
        // Computes and applies immediately so the content type reflects the selected item from
        // activation onward.
        ModelBase_Binding83_Calculate();
        LocalVariable4._ContentType.BeforeApplyNewValue(LocalVariable4);
        LocalVariable4._ContentType.ApplyNewValue(LocalVariable4);
      }
    }
    /// <summary>
    /// Stages EFX._ContentType from the item at the current index, falling back to the content
    /// type's own pending value.
    /// </summary>
    private void ModelBase_Binding83_Calculate()
    {
      var LocalVariable1 = this.EFX;
      // The selected item's Name is used only when the list is non-null and 0 <= index < Count;
      // e.g. with three items, index 1 gives the Name of the item at 1, while index -1 or 3 leaves
      // EFX's pending content type unchanged. A null item at a valid index yields null through ?.
      LocalVariable1._ContentType.SetNewValue(LocalVariable1, ContentTypes._Items.NewValue != null && ContentTypes._CurrentItemIndex.NewValue >= 0 && ContentTypes._CurrentItemIndex.NewValue < ContentTypes._Items.NewValue.Count ? ContentTypes._Items.NewValue[ContentTypes._CurrentItemIndex.NewValue]?.Name : (object)EFX._ContentType.NewValue);
    }
    /// <summary>
    /// Coercing the item list recomputes the name, since the item at the current index may differ
    /// in the new list.
    /// </summary>
    private static void ModelBase_Binding83_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding83_Calculate();
    }
    /// <summary>
    /// Every source of this binding prepares and applies EFX._ContentType in the same two steps,
    /// whichever source changed.
    /// </summary>
    private static void ModelBase_Binding83_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.BeforeApplyNewValue(LocalVariable1);
    }
    private static void ModelBase_Binding83_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Coercing the index recomputes the name for the newly selected position.
    /// </summary>
    private static void ModelBase_Binding83_Parameter2_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding83_Calculate();
    }
    private static void ModelBase_Binding83_Parameter2_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.BeforeApplyNewValue(LocalVariable1);
    }
    private static void ModelBase_Binding83_Parameter2_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Coercing the content type itself reruns Calculate; with an in-range index this replaces the
    /// pending value with the selected item's Name.
    /// </summary>
    private static void ModelBase_Binding83_Parameter3_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding83_Calculate();
    }
    private static void ModelBase_Binding83_Parameter3_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.BeforeApplyNewValue(LocalVariable1);
    }
    private static void ModelBase_Binding83_Parameter3_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).EFX;
      LocalVariable1._ContentType.ApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Deactivates the copy from CaptureDeviceInformations' index to InputMediaDeviceInfos' index.
    /// </summary>
    private void ModelBase_Binding84_DecrementDependencyCounter()
    {
      // Teardown on the drop from 2 to 1, matching the increment threshold of 2.
      if (ModelBase_Binding84_DependencyCounter-- == 2)
      {
        var LocalVariable1 = this.CaptureDeviceInformations;
        LocalVariable1._CurrentItemIndex.RemoveCoercing(LocalVariable1, _ModelBase_Binding84_Parameter1_Coercing, ModelBase_Binding84_Parameter1_Coercing_CallbackHandle, this);
        ModelBase_Binding84_Parameter1_Coercing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._CurrentItemIndex.RemoveChanging(LocalVariable1, _ModelBase_Binding84_Parameter1_Changing, ModelBase_Binding84_Parameter1_Changing_CallbackHandle, this);
        ModelBase_Binding84_Parameter1_Changing_CallbackHandle = default(global::System.Int32);
        LocalVariable1._CurrentItemIndex.RemoveChanged(LocalVariable1, _ModelBase_Binding84_Parameter1_Changed, ModelBase_Binding84_Parameter1_Changed_CallbackHandle, this);
        ModelBase_Binding84_Parameter1_Changed_CallbackHandle = default(global::System.Int32);
        var LocalVariable2 = this.InputMediaDeviceInfos;
        // The reset targets InputMediaDeviceInfos, not the source list, and runs only when its
        // index property reports IsReferenceType.
        if (LocalVariable2._CurrentItemIndex.IsReferenceType) LocalVariable2._CurrentItemIndex.SetValue(LocalVariable2, LocalVariable2._CurrentItemIndex.DefaultValue);
      }
    }
    /// <summary>
    /// Activates the copy when the counter reaches 2, then stages and applies the current index at
    /// once.
    /// </summary>
    private void ModelBase_Binding84_IncrementDependencyCounter()
    {
      if (++ModelBase_Binding84_DependencyCounter == 2)
      {
        var LocalVariable1 = this.CaptureDeviceInformations;
        ModelBase_Binding84_Parameter1_Coercing_CallbackHandle = LocalVariable1._CurrentItemIndex.AddCoercing(LocalVariable1, _ModelBase_Binding84_Parameter1_Coercing, this);
        ModelBase_Binding84_Parameter1_Changing_CallbackHandle = LocalVariable1._CurrentItemIndex.AddChanging(LocalVariable1, _ModelBase_Binding84_Parameter1_Changing, this);
        ModelBase_Binding84_Parameter1_Changed_CallbackHandle = LocalVariable1._CurrentItemIndex.AddChanged(LocalVariable1, _ModelBase_Binding84_Parameter1_Changed, this);
        var LocalVariable2 = this.InputMediaDeviceInfos;
        ModelBase_Binding84_Calculate();
        LocalVariable2._CurrentItemIndex.BeforeApplyNewValue(LocalVariable2);
        LocalVariable2._CurrentItemIndex.ApplyNewValue(LocalVariable2);
      }
    }
    /// <summary>
    /// Copies the capture list's pending index unchanged, e.g. NewValue 0 stages index 0 on
    /// InputMediaDeviceInfos and -1 stays -1.
    /// </summary>
    private void ModelBase_Binding84_Calculate()
    {
      var LocalVariable1 = this.InputMediaDeviceInfos;
      LocalVariable1._CurrentItemIndex.SetNewValue(LocalVariable1, CaptureDeviceInformations._CurrentItemIndex.NewValue);
    }
    /// <summary>
    /// Coercing the capture index restages the copied index.
    /// </summary>
    private static void ModelBase_Binding84_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((ModelBase)Parameter).ModelBase_Binding84_Calculate();
    }
    /// <summary>
    /// Prepares the copied index as the source index starts to change.
    /// </summary>
    private static void ModelBase_Binding84_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).InputMediaDeviceInfos;
      LocalVariable1._CurrentItemIndex.BeforeApplyNewValue(LocalVariable1);
    }
    /// <summary>
    /// Applies the copied index after the source index has changed.
    /// </summary>
    private static void ModelBase_Binding84_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var LocalVariable1 = ((ModelBase)Parameter).InputMediaDeviceInfos;
      LocalVariable1._CurrentItemIndex.ApplyNewValue(LocalVariable1);
    }
  }
}
