/*
 * Keeps several bindable properties of the main model in step with the properties they are
 * computed from: the output slider's value, minimum and maximum, the output master volume, and a
 * shared level slider. Each binding has a dependency counter. When the counter rises to the
 * binding's threshold, the binding hooks coercing, changing and changed callbacks onto each of its
 * source properties and pushes the current result into the target once. When the counter falls
 * back from the threshold, it unhooks those callbacks. While hooked, the callbacks mirror each
 * phase of a source change onto the target, so the target's new value is computed, announced and
 * applied in the same passes as the source's.
 */
using Brinenia.Framework;
using System;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel {
        /// <summary>
        /// Tears down binding 120 when the counter drops from 2 to 1. The post-decrement compares
        /// the old value, so the block runs only on that step. Any other decrement just lowers the
        /// counter. Each Remove call passes the handle returned by the matching Add in the
        /// increment method. The handle is zeroed right after, so a later teardown never reuses a
        /// stale one.
        /// </summary>
        private void MainModel_Binding120_DecrementDependencyCounter() { if (MainModel_Binding120_DependencyCounter-- == 2) { var MainModel_Binding120_ThisObj = this; _OutputMasterVolumeLevel.RemoveCoercing<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Coercing, MainModel_Binding120_Parameter0_Coercing_CallbackHandle, this, false); MainModel_Binding120_Parameter0_Coercing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanging<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Changing, MainModel_Binding120_Parameter0_Changing_CallbackHandle, this, false); MainModel_Binding120_Parameter0_Changing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanged<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Changed, MainModel_Binding120_Parameter0_Changed_CallbackHandle, this, false);
             // Once unhooked, a reference-typed target is reset to its default value, so it no
             // longer keeps the last computed object. A value-typed target keeps its last value.
             MainModel_Binding120_Parameter0_Changed_CallbackHandle = 0; if (_OutputLevelSlider_Value.IsReferenceType) _OutputLevelSlider_Value.SetValue(this, _OutputLevelSlider_Value.DefaultValue); }
          }
        /// <summary>
        /// Sets up binding 120 when the pre-incremented counter reaches exactly 2; going from 2 to
        /// 3 or higher adds nothing. Together with the decrement, the callbacks are registered only
        /// while the counter is at or above 2. Each callback goes in last on the source's list,
        /// with this model as the parameter that the static handlers cast back.
        /// </summary>
        private void MainModel_Binding120_IncrementDependencyCounter() { if (++MainModel_Binding120_DependencyCounter == 2) { var MainModel_Binding120_ThisObj = this; MainModel_Binding120_Parameter0_Coercing_CallbackHandle = _OutputMasterVolumeLevel.AddCoercing<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                                // The returned handle is stored so the decrement method can remove
                                // exactly this registration.
                                MainModel_Binding120_Parameter0_Changing_CallbackHandle = _OutputMasterVolumeLevel.AddChanging<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                                // After hooking, the target is brought up to date immediately by
                                // running the same three steps the callbacks would run: calculate,
                                // BeforeApplyNewValue, then ApplyNewValue. Otherwise the slider
                                // would keep a stale value until the master volume next changed.
                                MainModel_Binding120_Parameter0_Changed_CallbackHandle = _OutputMasterVolumeLevel.AddChanged<IPropertyOwner>(MainModel_Binding120_ThisObj, _MainModel_Binding120_Parameter0_Changed, this, false, CallbackAddPosition.Last); MainModel_Binding120_Calculate(); _OutputLevelSlider_Value.BeforeApplyNewValue(this); _OutputLevelSlider_Value.ApplyNewValue(this); } }
          /// <summary>
          /// Copies the source's pending NewValue, not a committed value, into the target's pending
          /// value. When this runs from the coercing callback, the target sees the value the source
          /// is about to apply.
          /// </summary>
          private void MainModel_Binding120_Calculate() { _OutputLevelSlider_Value.SetNewValue(this, this._OutputMasterVolumeLevel.NewValue); }
         /// <summary>
         /// Runs while the source value is being coerced. It recomputes the target's pending value
         /// from the source's new value.
         /// </summary>
         private static void MainModel_Binding120_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding120_Calculate();
         /// <summary>
         /// Runs in the source's changing phase. It lets the target prepare its own pending change
         /// before anything is applied.
         /// </summary>
         private static void MainModel_Binding120_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Value.BeforeApplyNewValue((MainModel)Parameter);
         /// <summary>
         /// Runs in the source's changed phase. It commits the target's pending value, so the
         /// target is applied after the source.
         /// </summary>
         private static void MainModel_Binding120_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Value.ApplyNewValue((MainModel)Parameter);

     /// <summary>
     /// Reverse of binding 120: here the output slider value is the source and the output master
     /// volume is the target. Teardown again happens only on the step from 2 to 1, and each handle
     /// is zeroed after removal.
     /// </summary>
     private void MainModel_Binding121_DecrementDependencyCounter() { if (MainModel_Binding121_DependencyCounter-- == 2) { var MainModel_Binding121_ThisObj = this; _OutputLevelSlider_Value.RemoveCoercing<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Coercing, MainModel_Binding121_Parameter0_Coercing_CallbackHandle, this, false); MainModel_Binding121_Parameter0_Coercing_CallbackHandle = 0; _OutputLevelSlider_Value.RemoveChanging<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Changing, MainModel_Binding121_Parameter0_Changing_CallbackHandle, this, false); MainModel_Binding121_Parameter0_Changing_CallbackHandle = 0; _OutputLevelSlider_Value.RemoveChanged<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Changed, MainModel_Binding121_Parameter0_Changed_CallbackHandle, this, false);
             // Unlike the other single-source bindings, this teardown leaves the target's value as
             // it is, even for a reference type.
             MainModel_Binding121_Parameter0_Changed_CallbackHandle = 0; }
          }
        /// <summary>
        /// Hooks onto the slider value when the counter reaches 2. With binding 120 also active,
        /// each of the two properties carries callbacks that push into the other.
        /// </summary>
        private void MainModel_Binding121_IncrementDependencyCounter() { if (++MainModel_Binding121_DependencyCounter == 2) { var MainModel_Binding121_ThisObj = this; MainModel_Binding121_Parameter0_Coercing_CallbackHandle = _OutputLevelSlider_Value.AddCoercing<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
            MainModel_Binding121_Parameter0_Changing_CallbackHandle = _OutputLevelSlider_Value.AddChanging<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Changing, this, false, CallbackAddPosition.Last);
            // Immediately syncs the master volume from the slider's pending value, using the same
            // calculate, before-apply and apply order as the callbacks.
            MainModel_Binding121_Parameter0_Changed_CallbackHandle = _OutputLevelSlider_Value.AddChanged<IPropertyOwner>(MainModel_Binding121_ThisObj, _MainModel_Binding121_Parameter0_Changed, this, false, CallbackAddPosition.Last); MainModel_Binding121_Calculate(); _OutputMasterVolumeLevel.BeforeApplyNewValue(this); _OutputMasterVolumeLevel.ApplyNewValue(this); } }
          /// <summary>
          /// Writes the slider's NewValue into the master volume's pending value. For example, a
          /// slider pending value of 0.5 becomes the master volume's pending value of 0.5, with no
          /// scaling.
          /// </summary>
          private void MainModel_Binding121_Calculate() { _OutputMasterVolumeLevel.SetNewValue(this, this._OutputLevelSlider_Value.NewValue); }
        
        /// <summary>
        /// Coercing phase of the slider value. Recomputes the master volume's pending value.
        /// </summary>
        private static void MainModel_Binding121_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding121_Calculate();
         /// <summary>
         /// Changing phase of the slider value. Prepares the master volume to take its new value.
         /// </summary>
         private static void MainModel_Binding121_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
         /// <summary>
         /// Changed phase of the slider value. Applies the master volume's pending value.
         /// </summary>
         private static void MainModel_Binding121_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);

         /// <summary>
         /// Teardown for binding 122, which feeds the output range minimum into the slider's
         /// minimum. It runs only when the counter falls from 2 to 1, and zeroes each handle after
         /// its removal.
         /// </summary>
         private void MainModel_Binding122_DecrementDependencyCounter() { if (MainModel_Binding122_DependencyCounter-- == 2) { var MainModel_Binding122_ThisObj = this; _OutputVolumeRangeMin.RemoveCoercing<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Coercing, MainModel_Binding122_Parameter0_Coercing_CallbackHandle, this, false); MainModel_Binding122_Parameter0_Coercing_CallbackHandle = 0; _OutputVolumeRangeMin.RemoveChanging<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Changing, MainModel_Binding122_Parameter0_Changing_CallbackHandle, this, false); MainModel_Binding122_Parameter0_Changing_CallbackHandle = 0; _OutputVolumeRangeMin.RemoveChanged<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Changed, MainModel_Binding122_Parameter0_Changed_CallbackHandle, this, false);
            // A reference-typed slider minimum is put back to its default once nothing feeds it.
            MainModel_Binding122_Parameter0_Changed_CallbackHandle = 0; if (_OutputLevelSlider_Minimum.IsReferenceType) _OutputLevelSlider_Minimum.SetValue(this, _OutputLevelSlider_Minimum.DefaultValue); }
        }
        /// <summary>
        /// Hooks binding 122 onto the range minimum when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding122_IncrementDependencyCounter() { if (++MainModel_Binding122_DependencyCounter == 2) { var MainModel_Binding122_ThisObj = this; MainModel_Binding122_Parameter0_Coercing_CallbackHandle = _OutputVolumeRangeMin.AddCoercing<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding122_Parameter0_Changing_CallbackHandle = _OutputVolumeRangeMin.AddChanging<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                // Pushes the current range minimum into the slider minimum right away, in
                // calculate, before-apply, apply order.
                MainModel_Binding122_Parameter0_Changed_CallbackHandle = _OutputVolumeRangeMin.AddChanged<IPropertyOwner>(MainModel_Binding122_ThisObj, _MainModel_Binding122_Parameter0_Changed, this, false, CallbackAddPosition.Last); MainModel_Binding122_Calculate(); _OutputLevelSlider_Minimum.BeforeApplyNewValue(this); _OutputLevelSlider_Minimum.ApplyNewValue(this); } }
        /// <summary>
        /// A direct copy of the range minimum's pending value into the slider minimum.
        /// </summary>
        private void MainModel_Binding122_Calculate() { _OutputLevelSlider_Minimum.SetNewValue(this, this._OutputVolumeRangeMin.NewValue); }
        /// <summary>
        /// Coercing phase of the range minimum. Recomputes the slider minimum.
        /// </summary>
        private static void MainModel_Binding122_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding122_Calculate();
        /// <summary>
        /// Changing phase of the range minimum. Prepares the slider minimum.
        /// </summary>
        private static void MainModel_Binding122_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Minimum.BeforeApplyNewValue((MainModel)Parameter);
         /// <summary>
         /// Changed phase of the range minimum. Applies the slider minimum.
         /// </summary>
         private static void MainModel_Binding122_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Minimum.ApplyNewValue((MainModel)Parameter);
         /// <summary>
         /// Teardown for binding 123, the maximum counterpart of binding 122. It runs only on the
         /// step from 2 to 1.
         /// </summary>
         private void MainModel_Binding123_DecrementDependencyCounter() { if (MainModel_Binding123_DependencyCounter-- == 2) { var MainModel_Binding123_ThisObj = this; _OutputVolumeRangeMax.RemoveCoercing<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Coercing, MainModel_Binding123_Parameter0_Coercing_CallbackHandle, this, false); MainModel_Binding123_Parameter0_Coercing_CallbackHandle = 0; _OutputVolumeRangeMax.RemoveChanging<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Changing, MainModel_Binding123_Parameter0_Changing_CallbackHandle, this, false); MainModel_Binding123_Parameter0_Changing_CallbackHandle = 0; _OutputVolumeRangeMax.RemoveChanged<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Changed, MainModel_Binding123_Parameter0_Changed_CallbackHandle, this, false);
               // A reference-typed slider maximum is reset to its default after unhooking.
               MainModel_Binding123_Parameter0_Changed_CallbackHandle = 0; if (_OutputLevelSlider_Maximum.IsReferenceType) _OutputLevelSlider_Maximum.SetValue(this, _OutputLevelSlider_Maximum.DefaultValue); }
             }
             /// <summary>
             /// Hooks binding 123 onto the range maximum when the counter reaches 2.
             /// </summary>
             private void MainModel_Binding123_IncrementDependencyCounter() { if (++MainModel_Binding123_DependencyCounter == 2) { var MainModel_Binding123_ThisObj = this; MainModel_Binding123_Parameter0_Coercing_CallbackHandle = _OutputVolumeRangeMax.AddCoercing<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                   MainModel_Binding123_Parameter0_Changing_CallbackHandle = _OutputVolumeRangeMax.AddChanging<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                   // Syncs the slider maximum from the range maximum immediately after hooking.
                   MainModel_Binding123_Parameter0_Changed_CallbackHandle = _OutputVolumeRangeMax.AddChanged<IPropertyOwner>(MainModel_Binding123_ThisObj, _MainModel_Binding123_Parameter0_Changed, this, false, CallbackAddPosition.Last); MainModel_Binding123_Calculate(); _OutputLevelSlider_Maximum.BeforeApplyNewValue(this); _OutputLevelSlider_Maximum.ApplyNewValue(this); } }
             /// <summary>
             /// A direct copy of the range maximum's pending value into the slider maximum.
             /// </summary>
             private void MainModel_Binding123_Calculate() { _OutputLevelSlider_Maximum.SetNewValue(this, this._OutputVolumeRangeMax.NewValue); }
             /// <summary>
             /// Coercing phase of the range maximum. Recomputes the slider maximum.
             /// </summary>
             private static void MainModel_Binding123_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding123_Calculate();
             /// <summary>
             /// Changing phase of the range maximum. Prepares the slider maximum.
             /// </summary>
             private static void MainModel_Binding123_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Maximum.BeforeApplyNewValue((MainModel)Parameter);
             /// <summary>
             /// Changed phase of the range maximum. Applies the slider maximum.
             /// </summary>
             private static void MainModel_Binding123_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._OutputLevelSlider_Maximum.ApplyNewValue((MainModel)Parameter);
             /// <summary>
             /// Binding 124 has three sources, and its threshold is 4, not 2. The block runs only
             /// when the counter falls from 4 to 3. It then unhooks all three sources, starting
             /// here with the EQ tab button's checked state.
             /// </summary>
             private void MainModel_Binding124_DecrementDependencyCounter() { if (MainModel_Binding124_DependencyCounter-- == 4) { var MainModel_Binding124_ThisObj = this; _TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Coercing, MainModel_Binding124_Parameter1_Coercing_CallbackHandle, this, false); MainModel_Binding124_Parameter1_Coercing_CallbackHandle = 0; _TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Changing, MainModel_Binding124_Parameter1_Changing_CallbackHandle, this, false); MainModel_Binding124_Parameter1_Changing_CallbackHandle = 0; _TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Changed, MainModel_Binding124_Parameter1_Changed_CallbackHandle, this, false); MainModel_Binding124_Parameter1_Changed_CallbackHandle = 0;
               // Second source: the output master volume. The handles are cleared the same way as
               // the first source's.
               var MainModel_Binding124_ThisObj1 = this; _OutputMasterVolumeLevel.RemoveCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Coercing, MainModel_Binding124_Parameter2_Coercing_CallbackHandle, this, false); MainModel_Binding124_Parameter2_Coercing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanging<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Changing, MainModel_Binding124_Parameter2_Changing_CallbackHandle, this, false); MainModel_Binding124_Parameter2_Changing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanged<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Changed, MainModel_Binding124_Parameter2_Changed_CallbackHandle, this, false); MainModel_Binding124_Parameter2_Changed_CallbackHandle = 0;
               // Third source: the input master volume. All three sources stay hooked for any
               // value they hold, even the one the condition does not currently select.
               var MainModel_Binding124_ThisObj2 = this; _InputMasterVolumeLevel.RemoveCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Coercing, MainModel_Binding124_Parameter3_Coercing_CallbackHandle, this, false); MainModel_Binding124_Parameter3_Coercing_CallbackHandle = 0; _InputMasterVolumeLevel.RemoveChanging<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Changing, MainModel_Binding124_Parameter3_Changing_CallbackHandle, this, false); MainModel_Binding124_Parameter3_Changing_CallbackHandle = 0; _InputMasterVolumeLevel.RemoveChanged<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Changed, MainModel_Binding124_Parameter3_Changed_CallbackHandle, this, false);
                // A reference-typed level slider value is reset to its default after all three
                // sources are released.
                MainModel_Binding124_Parameter3_Changed_CallbackHandle = 0; if (_LevelSlider_Value.IsReferenceType) _LevelSlider_Value.SetValue(this, _LevelSlider_Value.DefaultValue); }
              }
              /// <summary>
              /// Hooks binding 124 when the counter reaches exactly 4, starting with the tab button
              /// state. A change to that state alone is enough to switch which volume the slider
              /// shows.
              /// </summary>
              private void MainModel_Binding124_IncrementDependencyCounter() { if (++MainModel_Binding124_DependencyCounter == 4) { var MainModel_Binding124_ThisObj = this; MainModel_Binding124_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                  MainModel_Binding124_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                  MainModel_Binding124_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(MainModel_Binding124_ThisObj, _MainModel_Binding124_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                  // Hooks the output master volume. Its handles are kept apart from the other
                  // sources' so each can be removed on its own.
                  var MainModel_Binding124_ThisObj1 = this; MainModel_Binding124_Parameter2_Coercing_CallbackHandle = _OutputMasterVolumeLevel.AddCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                  MainModel_Binding124_Parameter2_Changing_CallbackHandle = _OutputMasterVolumeLevel.AddChanging<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                  MainModel_Binding124_Parameter2_Changed_CallbackHandle = _OutputMasterVolumeLevel.AddChanged<IPropertyOwner>(MainModel_Binding124_ThisObj1, _MainModel_Binding124_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                  // Hooks the input master volume as well, so a change to it reaches the slider
                  // while that branch is selected.
                  var MainModel_Binding124_ThisObj2 = this; MainModel_Binding124_Parameter3_Coercing_CallbackHandle = _InputMasterVolumeLevel.AddCoercing<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                  MainModel_Binding124_Parameter3_Changing_CallbackHandle = _InputMasterVolumeLevel.AddChanging<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                  // Once all three sources are hooked, the level slider is synced once from
                  // whichever volume is currently selected.
                  MainModel_Binding124_Parameter3_Changed_CallbackHandle = _InputMasterVolumeLevel.AddChanged<IPropertyOwner>(MainModel_Binding124_ThisObj2, _MainModel_Binding124_Parameter3_Changed, this, false, CallbackAddPosition.Last); MainModel_Binding124_Calculate(); _LevelSlider_Value.BeforeApplyNewValue(this); _LevelSlider_Value.ApplyNewValue(this); } }
              /// <summary>
              /// Chooses the source by the tab button's pending checked state. For example, with
              /// NewValue true and output volume 0.8, input volume 0.3, the slider's pending value
              /// becomes 0.8. When the button turns false, coercing recomputes this and gives 0.3.
              /// </summary>
              private void MainModel_Binding124_Calculate() { _LevelSlider_Value.SetNewValue(this, this._TabButtonEQ_IsChecked.NewValue ? _OutputMasterVolumeLevel.NewValue :_InputMasterVolumeLevel.NewValue); }
              /// <summary>
              /// Tab button coercing phase. Recomputes the slider from the newly selected volume.
              /// </summary>
              private static void MainModel_Binding124_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding124_Calculate();
              /// <summary>
              /// Tab button changing phase. Prepares the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.BeforeApplyNewValue((MainModel)Parameter);
              /// <summary>
              /// Tab button changed phase. Applies the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.ApplyNewValue((MainModel)Parameter);
              /// <summary>
              /// Output master volume coercing phase. Recomputes the slider, even when the input
              /// branch is selected, in which case the result stays the input volume.
              /// </summary>
              private static void MainModel_Binding124_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding124_Calculate();
              /// <summary>
              /// Output master volume changing phase. Prepares the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.BeforeApplyNewValue((MainModel)Parameter);
              /// <summary>
              /// Output master volume changed phase. Applies the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.ApplyNewValue((MainModel)Parameter);
              /// <summary>
              /// Input master volume coercing phase. Recomputes the slider through the same
              /// conditional.
              /// </summary>
              private static void MainModel_Binding124_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter).MainModel_Binding124_Calculate();
              /// <summary>
              /// Input master volume changing phase. Prepares the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.BeforeApplyNewValue((MainModel)Parameter);
              /// <summary>
              /// Input master volume changed phase. Applies the level slider.
              /// </summary>
              private static void MainModel_Binding124_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason) => ((MainModel)Parameter)._LevelSlider_Value.ApplyNewValue((MainModel)Parameter);

              /// <summary>
              /// Teardown for binding 125, which also has threshold 4. It runs only when the
              /// counter falls from 4 to 3. It unhooks its three sources in turn, first the level
              /// slider value.
              /// </summary>
              private void MainModel_Binding125_DecrementDependencyCounter() { if (MainModel_Binding125_DependencyCounter-- == 4) { var MainModel_Binding125_ThisObj = this; _LevelSlider_Value.RemoveCoercing<IPropertyOwner>(MainModel_Binding125_ThisObj, _MainModel_Binding125_Parameter1_Coercing, MainModel_Binding125_Parameter1_Coercing_CallbackHandle, this, false); MainModel_Binding125_Parameter1_Coercing_CallbackHandle = 0; _LevelSlider_Value.RemoveChanging<IPropertyOwner>(MainModel_Binding125_ThisObj, _MainModel_Binding125_Parameter1_Changing, MainModel_Binding125_Parameter1_Changing_CallbackHandle, this, false); MainModel_Binding125_Parameter1_Changing_CallbackHandle = 0; _LevelSlider_Value.RemoveChanged<IPropertyOwner>(MainModel_Binding125_ThisObj, _MainModel_Binding125_Parameter1_Changed, MainModel_Binding125_Parameter1_Changed_CallbackHandle, this, false); MainModel_Binding125_Parameter1_Changed_CallbackHandle = 0;
                       // Second source of binding 125: the EQ tab button's checked state. Its
                       // handles are zeroed after removal.
                       var MainModel_Binding125_ThisObj1 = this; _TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(MainModel_Binding125_ThisObj1, _MainModel_Binding125_Parameter2_Coercing, MainModel_Binding125_Parameter2_Coercing_CallbackHandle, this, false); MainModel_Binding125_Parameter2_Coercing_CallbackHandle = 0; _TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(MainModel_Binding125_ThisObj1, _MainModel_Binding125_Parameter2_Changing, MainModel_Binding125_Parameter2_Changing_CallbackHandle, this, false); MainModel_Binding125_Parameter2_Changing_CallbackHandle = 0; _TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(MainModel_Binding125_ThisObj1, _MainModel_Binding125_Parameter2_Changed, MainModel_Binding125_Parameter2_Changed_CallbackHandle, this, false); MainModel_Binding125_Parameter2_Changed_CallbackHandle = 0;
                       // Third source: the output master volume. No target is reset afterwards.
                       var MainModel_Binding125_ThisObj2 = this; _OutputMasterVolumeLevel.RemoveCoercing<IPropertyOwner>(MainModel_Binding125_ThisObj2, _MainModel_Binding125_Parameter3_Coercing, MainModel_Binding125_Parameter3_Coercing_CallbackHandle, this, false); MainModel_Binding125_Parameter3_Coercing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanging<IPropertyOwner>(MainModel_Binding125_ThisObj2, _MainModel_Binding125_Parameter3_Changing, MainModel_Binding125_Parameter3_Changing_CallbackHandle, this, false); MainModel_Binding125_Parameter3_Changing_CallbackHandle = 0; _OutputMasterVolumeLevel.RemoveChanged<IPropertyOwner>(MainModel_Binding125_ThisObj2, _MainModel_Binding125_Parameter3_Changed, MainModel_Binding125_Parameter3_Changed_CallbackHandle, this, false); MainModel_Binding125_Parameter3_Changed_CallbackHandle = 0; } }
            }
}
