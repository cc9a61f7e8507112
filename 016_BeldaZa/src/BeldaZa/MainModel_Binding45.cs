/*
 * Keeps several derived properties of MainModel in step with the properties they are computed
 * from, with one reference-counted binding per target. Each binding's Increment method, once its
 * counter reaches the threshold, registers coercing, changing and changed callbacks on its
 * sources, computes the target once and applies it. The matching Decrement method removes those
 * callbacks when the counter falls back past the same threshold. While subscribed, a source's
 * coercing phase recomputes the target's pending value, its changing phase calls
 * BeforeApplyNewValue on the target and its changed phase calls ApplyNewValue, so the target
 * follows its sources phase by phase. The callback handle fields carry state from the Add calls to
 * the Remove calls, so Increment and Decrement have to be called in pairs.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        /// <summary>
        /// Tears down the binding that derives the input DNS-off toggle's enabled state. The
        /// post-decrement compares the old value, so teardown runs only on the step from 4 to 3.
        /// For example, going from 5 to 4 leaves every callback in place, and going from 4 to 3
        /// removes all nine.
        /// </summary>
        private void MainModel_Binding45_DecrementDependencyCounter()
        {
            if (MainModel_Binding45_DependencyCounter-- == 4)
            {
                // Each Remove call passes the handle that the matching Add returned, along with
                // the same owner, parameter and flag. The callbacks come off one source at a time,
                // in the same coercing, changing, changed order in which they were added.
                _EnableInput.RemoveCoercing(this, _MainModel_Binding45_Parameter1_Coercing, MainModel_Binding45_Parameter1_Coercing_CallbackHandle, this, false);
                // Cleared to 0 right after removal so the field no longer holds the handle of a
                // callback that has been taken off.
                MainModel_Binding45_Parameter1_Coercing_CallbackHandle = 0;
                _EnableInput.RemoveChanging(this, _MainModel_Binding45_Parameter1_Changing, MainModel_Binding45_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding45_Parameter1_Changing_CallbackHandle = 0;
                _EnableInput.RemoveChanged(this, _MainModel_Binding45_Parameter1_Changed, MainModel_Binding45_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding45_Parameter1_Changed_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveCoercing(this, _MainModel_Binding45_Parameter2_Coercing, MainModel_Binding45_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding45_Parameter2_Coercing_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveChanging(this, _MainModel_Binding45_Parameter2_Changing, MainModel_Binding45_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding45_Parameter2_Changing_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveChanged(this, _MainModel_Binding45_Parameter2_Changed, MainModel_Binding45_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding45_Parameter2_Changed_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveCoercing(this, _MainModel_Binding45_Parameter3_Coercing, MainModel_Binding45_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding45_Parameter3_Coercing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanging(this, _MainModel_Binding45_Parameter3_Changing, MainModel_Binding45_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding45_Parameter3_Changing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanged(this, _MainModel_Binding45_Parameter3_Changed, MainModel_Binding45_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding45_Parameter3_Changed_CallbackHandle = 0;
                // Only a reference-type target is reset to its DefaultValue on teardown, which
                // replaces the object it held. A value-type target such as this one keeps its last
                // computed value.
                if (_InputDnsOffToggle_IsEnabled.IsReferenceType)
                {
                    _InputDnsOffToggle_IsEnabled.SetValue(this, _InputDnsOffToggle_IsEnabled.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// The pre-increment means setup runs only on the step from 3 to 4. Further increments just
        /// raise the counter, so the callbacks are not registered again until Decrement has taken
        /// the counter below 4 and removed them.
        /// </summary>
        private void MainModel_Binding45_IncrementDependencyCounter()
        {
            if (++MainModel_Binding45_DependencyCounter == 4)
            {
                // Every callback is registered with this model as its Parameter, which is how the
                // static handlers below find the instance to update. The returned handles are
                // stored for the Remove calls in Decrement.
                MainModel_Binding45_Parameter1_Coercing_CallbackHandle = _EnableInput.AddCoercing(this, _MainModel_Binding45_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter1_Changing_CallbackHandle = _EnableInput.AddChanging(this, _MainModel_Binding45_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter1_Changed_CallbackHandle = _EnableInput.AddChanged(this, _MainModel_Binding45_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter2_Coercing_CallbackHandle = _HasInputDeviceInfo.AddCoercing(this, _MainModel_Binding45_Parameter2_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter2_Changing_CallbackHandle = _HasInputDeviceInfo.AddChanging(this, _MainModel_Binding45_Parameter2_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter2_Changed_CallbackHandle = _HasInputDeviceInfo.AddChanged(this, _MainModel_Binding45_Parameter2_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter3_Coercing_CallbackHandle = _IntelApoCanCommunicate.AddCoercing(this, _MainModel_Binding45_Parameter3_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter3_Changing_CallbackHandle = _IntelApoCanCommunicate.AddChanging(this, _MainModel_Binding45_Parameter3_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding45_Parameter3_Changed_CallbackHandle = _IntelApoCanCommunicate.AddChanged(this, _MainModel_Binding45_Parameter3_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Once the callbacks are in place, the target gets its first value from the
                // sources' current NewValue. It is then taken through BeforeApplyNewValue and
                // ApplyNewValue, the same order that a source change drives through the Changing
                // and Changed handlers.
                MainModel_Binding45_Calculate();
                _InputDnsOffToggle_IsEnabled.BeforeApplyNewValue(this);
                _InputDnsOffToggle_IsEnabled.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Sets the target's pending value to the logical AND of the three sources' NewValue. For
        /// example, true, true and false give false. Because &amp;&amp; short-circuits, when
        /// EnableInput's new value is false the other two properties are not read at all.
        /// </summary>
        private void MainModel_Binding45_Calculate()
        {
            _InputDnsOffToggle_IsEnabled.SetNewValue(this, _EnableInput.NewValue && _HasInputDeviceInfo.NewValue && _IntelApoCanCommunicate.NewValue);
        }
        
        /// <summary>
        /// This is a static handler, so it reaches the model only through Parameter, which is the
        /// instance registered in Increment. Whenever EnableInput is coerced, the toggle's pending
        /// value is recomputed from all three sources, not just this one.
        /// </summary>
        private static void MainModel_Binding45_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding45_Calculate();
        }
        
        /// <summary>
        /// Prepares the target while EnableInput is in its changing phase, before the Changed
        /// handler commits the value.
        /// </summary>
        private static void MainModel_Binding45_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Commits the pending target value that the coercing handler computed for this EnableInput
        /// change.
        /// </summary>
        private static void MainModel_Binding45_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.ApplyNewValue(model);
        }
        
        /// <summary>
        /// Same recomputation as for EnableInput, triggered here when HasInputDeviceInfo is
        /// coerced.
        /// </summary>
        private static void MainModel_Binding45_Parameter2_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding45_Calculate();
        }
        
        /// <summary>
        /// Starts the target's update while HasInputDeviceInfo is changing.
        /// </summary>
        private static void MainModel_Binding45_Parameter2_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Finishes the target's update after HasInputDeviceInfo has changed.
        /// </summary>
        private static void MainModel_Binding45_Parameter2_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.ApplyNewValue(model);
        }
        
        /// <summary>
        /// Same recomputation, triggered here when IntelApoCanCommunicate is coerced.
        /// </summary>
        private static void MainModel_Binding45_Parameter3_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding45_Calculate();
        }
        
        /// <summary>
        /// Starts the target's update while IntelApoCanCommunicate is changing.
        /// </summary>
        private static void MainModel_Binding45_Parameter3_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Finishes the target's update after IntelApoCanCommunicate has changed.
        /// </summary>
        private static void MainModel_Binding45_Parameter3_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._InputDnsOffToggle_IsEnabled.ApplyNewValue(model);
        }

        /// <summary>
        /// Tears down the binding that derives the profile menu's add-item label. It follows the
        /// same pattern with a threshold of 2 and a single source, so the callbacks are removed
        /// only on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding46_DecrementDependencyCounter()
        {
            if (MainModel_Binding46_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing(this, _MainModel_Binding46_Parameter0_Coercing, MainModel_Binding46_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding46_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging(this, _MainModel_Binding46_Parameter0_Changing, MainModel_Binding46_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding46_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged(this, _MainModel_Binding46_Parameter0_Changed, MainModel_Binding46_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding46_Parameter0_Changed_CallbackHandle = 0;
                // The label's type is checked at run time here as well. A reference-type label is
                // put back to its default when the binding stops tracking the string provider.
                if (_ProfileMenu_AddItemLabel.IsReferenceType)
                {
                    _ProfileMenu_AddItemLabel.SetValue(this, _ProfileMenu_AddItemLabel.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registers the string provider callbacks only on the step from 1 to 2. Going from 2 to 3
        /// or higher adds nothing.
        /// </summary>
        private void MainModel_Binding46_IncrementDependencyCounter()
        {
            if (++MainModel_Binding46_DependencyCounter == 2)
            {
                MainModel_Binding46_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing(this, _MainModel_Binding46_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding46_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging(this, _MainModel_Binding46_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding46_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged(this, _MainModel_Binding46_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Gives the label its first value and applies it straight away, without waiting
                // for the string provider to change.
                MainModel_Binding46_Calculate();
                _ProfileMenu_AddItemLabel.BeforeApplyNewValue(this);
                _ProfileMenu_AddItemLabel.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Looks up the label text by key in the pending string provider. The ?. operator yields
        /// null when no provider is set, so the label becomes null instead of the call throwing.
        /// </summary>
        private void MainModel_Binding46_Calculate()
        {
            _ProfileMenu_AddItemLabel.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_output_add_new_profile"));
        }
        
        /// <summary>
        /// Recomputes the label whenever the string provider is coerced, for example when a
        /// different provider is about to be set.
        /// </summary>
        private static void MainModel_Binding46_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding46_Calculate();
        }
        
        /// <summary>
        /// Starts the label's update while the string provider is changing.
        /// </summary>
        private static void MainModel_Binding46_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._ProfileMenu_AddItemLabel.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Commits the recomputed label after the string provider has changed.
        /// </summary>
        private static void MainModel_Binding46_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._ProfileMenu_AddItemLabel.ApplyNewValue(model);
        }

        /// <summary>
        /// Tears down the binding that exposes the first EQ view model, on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding47_DecrementDependencyCounter()
        {
            if (MainModel_Binding47_DependencyCounter-- == 2)
            {
                // EQViewModels is read again here, so the callbacks are removed from the _Items of
                // whatever object that property holds now. The handles being passed were issued by
                // the _Items of the object read in Increment.
                var Property = EQViewModels;
                Property._Items.RemoveCoercing(Property, _MainModel_Binding47_Parameter0_Coercing, MainModel_Binding47_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding47_Parameter0_Coercing_CallbackHandle = 0;
                Property._Items.RemoveChanging(Property, _MainModel_Binding47_Parameter0_Changing, MainModel_Binding47_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding47_Parameter0_Changing_CallbackHandle = 0;
                Property._Items.RemoveChanged(Property, _MainModel_Binding47_Parameter0_Changed, MainModel_Binding47_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding47_Parameter0_Changed_CallbackHandle = 0;
                // A reference-type slot is reset to its default, so it stops pointing at a list
                // element once the binding is inactive.
                if (_EQViewModel0.IsReferenceType)
                {
                    _EQViewModel0.SetValue(this, _EQViewModel0.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Subscribes on the step from 1 to 2, in the same way as the other bindings.
        /// </summary>
        private void MainModel_Binding47_IncrementDependencyCounter()
        {
            if (++MainModel_Binding47_DependencyCounter == 2)
            {
                // The callbacks go on the collection's _Items property with EQViewModels as owner.
                // This model is still passed as Parameter so that the handlers can reach it.
                var Property = EQViewModels;
                MainModel_Binding47_Parameter0_Coercing_CallbackHandle = Property._Items.AddCoercing(Property, _MainModel_Binding47_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding47_Parameter0_Changing_CallbackHandle = Property._Items.AddChanging(Property, _MainModel_Binding47_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding47_Parameter0_Changed_CallbackHandle = Property._Items.AddChanged(Property, _MainModel_Binding47_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Fills slot 0 from the current list straight away, so it holds an item as soon as
                // the binding becomes active.
                MainModel_Binding47_Calculate();
                _EQViewModel0.BeforeApplyNewValue(this);
                _EQViewModel0.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Picks element 0 of the pending item list, or null when the list is null or empty.
        /// Checking Count first prevents an out-of-range index. For example, with Count 0 the test
        /// 0 &lt; 0 fails and the slot becomes null.
        /// </summary>
        private void MainModel_Binding47_Calculate()
        {
            _EQViewModel0.SetNewValue(this, EQViewModels._Items.NewValue != null && 0 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[0] : null);
        }
        
        /// <summary>
        /// Any coercion of the item list, such as a replacement list, recomputes slot 0 from the
        /// list's new value.
        /// </summary>
        private static void MainModel_Binding47_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding47_Calculate();
        }
        
        /// <summary>
        /// Starts slot 0's update while the item list is changing.
        /// </summary>
        private static void MainModel_Binding47_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel0.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Commits slot 0 after the item list has changed.
        /// </summary>
        private static void MainModel_Binding47_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel0.ApplyNewValue(model);
        }

        /// <summary>
        /// Tears down the binding for slot 1 on the step from 2 to 1. Its removal sequence mirrors
        /// the one for slot 0.
        /// </summary>
        private void MainModel_Binding48_DecrementDependencyCounter()
        {
            if (MainModel_Binding48_DependencyCounter-- == 2)
            {
                // The property is read again at teardown, the same as for slot 0.
                var Property = EQViewModels;
                Property._Items.RemoveCoercing(Property, _MainModel_Binding48_Parameter0_Coercing, MainModel_Binding48_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding48_Parameter0_Coercing_CallbackHandle = 0;
                Property._Items.RemoveChanging(Property, _MainModel_Binding48_Parameter0_Changing, MainModel_Binding48_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding48_Parameter0_Changing_CallbackHandle = 0;
                Property._Items.RemoveChanged(Property, _MainModel_Binding48_Parameter0_Changed, MainModel_Binding48_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding48_Parameter0_Changed_CallbackHandle = 0;
                // Resets slot 1 to its default when its type is a reference type.
                if (_EQViewModel1.IsReferenceType)
                {
                    _EQViewModel1.SetValue(this, _EQViewModel1.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Subscribes slot 1 to the item list on the step from 1 to 2.
        /// </summary>
        private void MainModel_Binding48_IncrementDependencyCounter()
        {
            if (++MainModel_Binding48_DependencyCounter == 2)
            {
                var Property = EQViewModels;
                MainModel_Binding48_Parameter0_Coercing_CallbackHandle = Property._Items.AddCoercing(Property, _MainModel_Binding48_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding48_Parameter0_Changing_CallbackHandle = Property._Items.AddChanging(Property, _MainModel_Binding48_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding48_Parameter0_Changed_CallbackHandle = Property._Items.AddChanged(Property, _MainModel_Binding48_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Computes and applies slot 1 from the list as it stands now.
                MainModel_Binding48_Calculate();
                _EQViewModel1.BeforeApplyNewValue(this);
                _EQViewModel1.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Picks element 1, or null when the list is null or too short. With Count 1 the test 1
        /// &lt; 1 fails and the slot is null. With Count 3 the slot takes the second item.
        /// </summary>
        private void MainModel_Binding48_Calculate()
        {
            _EQViewModel1.SetNewValue(this, EQViewModels._Items.NewValue != null && 1 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[1] : null);
        }
        
        /// <summary>
        /// Recomputes slot 1 when the item list is coerced.
        /// </summary>
        private static void MainModel_Binding48_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding48_Calculate();
        }
        
        /// <summary>
        /// Starts slot 1's update while the item list is changing.
        /// </summary>
        private static void MainModel_Binding48_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel1.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Commits slot 1 after the item list has changed.
        /// </summary>
        private static void MainModel_Binding48_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel1.ApplyNewValue(model);
        }

        /// <summary>
        /// Tears down the binding for slot 2 on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding49_DecrementDependencyCounter()
        {
            if (MainModel_Binding49_DependencyCounter-- == 2)
            {
                // The property is read again at teardown, as in the bindings for slots 0 and 1.
                var Property = EQViewModels;
                Property._Items.RemoveCoercing(Property, _MainModel_Binding49_Parameter0_Coercing, MainModel_Binding49_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding49_Parameter0_Coercing_CallbackHandle = 0;
                Property._Items.RemoveChanging(Property, _MainModel_Binding49_Parameter0_Changing, MainModel_Binding49_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding49_Parameter0_Changing_CallbackHandle = 0;
                Property._Items.RemoveChanged(Property, _MainModel_Binding49_Parameter0_Changed, MainModel_Binding49_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding49_Parameter0_Changed_CallbackHandle = 0;
                // Resets slot 2 to its default when its type is a reference type.
                if (_EQViewModel2.IsReferenceType)
                {
                    _EQViewModel2.SetValue(this, _EQViewModel2.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Subscribes slot 2 to the item list on the step from 1 to 2.
        /// </summary>
        private void MainModel_Binding49_IncrementDependencyCounter()
        {
            if (++MainModel_Binding49_DependencyCounter == 2)
            {
                var Property = EQViewModels;
                MainModel_Binding49_Parameter0_Coercing_CallbackHandle = Property._Items.AddCoercing(Property, _MainModel_Binding49_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding49_Parameter0_Changing_CallbackHandle = Property._Items.AddChanging(Property, _MainModel_Binding49_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding49_Parameter0_Changed_CallbackHandle = Property._Items.AddChanged(Property, _MainModel_Binding49_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Computes and applies slot 2 from the current list.
                MainModel_Binding49_Calculate();
                _EQViewModel2.BeforeApplyNewValue(this);
                _EQViewModel2.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Picks element 2, or null when the list is null or too short. With Count 2 the test 2
        /// &lt; 2 fails and the slot is null. With Count 3 the slot takes the third item.
        /// </summary>
        private void MainModel_Binding49_Calculate()
        {
            _EQViewModel2.SetNewValue(this, EQViewModels._Items.NewValue != null && 2 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[2] : null);
        }
        
        /// <summary>
        /// Recomputes slot 2 when the item list is coerced.
        /// </summary>
        private static void MainModel_Binding49_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding49_Calculate();
        }
        
        /// <summary>
        /// Starts slot 2's update while the item list is changing.
        /// </summary>
        private static void MainModel_Binding49_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel2.BeforeApplyNewValue(model);
        }
        
        /// <summary>
        /// Commits slot 2 after the item list has changed.
        /// </summary>
        private static void MainModel_Binding49_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQViewModel2.ApplyNewValue(model);
        }

        /// <summary>
        /// Tears down the binding for slot 3 on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding50_DecrementDependencyCounter()
        {
            if (MainModel_Binding50_DependencyCounter-- == 2)
            {
                // The property is read again at teardown, as in the other slot bindings.
                var Property = EQViewModels;
                Property._Items.RemoveCoercing(Property, _MainModel_Binding50_Parameter0_Coercing, MainModel_Binding50_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding50_Parameter0_Coercing_CallbackHandle = 0;
                Property._Items.RemoveChanging(Property, _MainModel_Binding50_Parameter0_Changing, MainModel_Binding50_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding50_Parameter0_Changing_CallbackHandle = 0;
                Property._Items.RemoveChanged(Property, _MainModel_Binding50_Parameter0_Changed, MainModel_Binding50_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding50_Parameter0_Changed_CallbackHandle = 0;
                // Resets slot 3 to its default when its type is a reference type.
                if (_EQViewModel3.IsReferenceType)
                {
                    _EQViewModel3.SetValue(this, _EQViewModel3.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Subscribes slot 3 to the item list on the step from 1 to 2.
        /// </summary>
        private void MainModel_Binding50_IncrementDependencyCounter()
        {
            if (++MainModel_Binding50_DependencyCounter == 2)
            {
                var Property = EQViewModels;
                MainModel_Binding50_Parameter0_Coercing_CallbackHandle = Property._Items.AddCoercing(Property, _MainModel_Binding50_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding50_Parameter0_Changing_CallbackHandle = Property._Items.AddChanging(Property, _MainModel_Binding50_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding50_Parameter0_Changed_CallbackHandle = Property._Items.AddChanged(Property, _MainModel_Binding50_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Computes and applies slot 3 from the current list.
                MainModel_Binding50_Calculate();
                _EQViewModel3.BeforeApplyNewValue(this);
                _EQViewModel3.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Picks element 3, so the list needs at least four items. With Count 3 the test 3 &lt; 3
        /// fails and the slot is null. With Count 4 the slot takes the fourth item.
        /// </summary>
        private void MainModel_Binding50_Calculate()
        {
            _EQViewModel3.SetNewValue(this, EQViewModels._Items.NewValue != null && 3 < EQViewModels._Items.NewValue.Count ? EQViewModels._Items.NewValue[3] : null);
        }
        
        /// <summary>
        /// Recomputes slot 3 from the item list's new value whenever the list is coerced.
        /// </summary>
        private static void MainModel_Binding50_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding50_Calculate();
        }
    }
}
