/*
 * Derives three boolean view properties of MainModel from other bindable properties. EnableInput
 * depends on the EQ tab, the on/off switch tab, APO communication and its own value.
 * TabOnOffSwitch_IsEnabled depends on the EQ tab, the first power button, input device info and
 * APO communication. InputConferenceToggle_IsChecked depends on the conference call profile. Each
 * binding is switched by a dependency counter: when an increment brings the counter to its
 * threshold, handlers are attached to the sources and the target is computed and applied, and when
 * a decrement lowers the counter from that threshold they are removed. While attached, Coercing
 * handlers restage the target through the binding's Calculate method, and Changing and Changed
 * handlers call BeforeApplyNewValue and ApplyNewValue on it.
 */
namespace BeldaZa
{
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Resources;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Interop;

    using Brinenia.Framework;
    using System.Runtime.InteropServices.WindowsRuntime;

    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        /// <summary>
        /// Detaches binding 32 when its counter drops from 5 to 4. It is paired with the increment
        /// method, so increments and decrements must balance for each subscription to be added and
        /// removed exactly once.
        /// </summary>
        private void MainModel_Binding32_DecrementDependencyCounter()
        {
            // Post-decrement tests the old value. With the counter at 5 the test passes, the
            // counter becomes 4 and the handlers are removed. With the counter at 6 it fails, the
            // counter becomes 5 and the binding stays attached.
            if (MainModel_Binding32_DependencyCounter-- == 5)
            {
                // Each Remove call passes the handle that the matching Add call returned. The
                // handle is then reset to 0, so no stored handle outlives its subscription.
                _TabOnOffSwitch_IsChecked.RemoveCoercing(this, _MainModel_Binding32_Parameter1_Coercing, MainModel_Binding32_Parameter1_Coercing_CallbackHandle, this);
                MainModel_Binding32_Parameter1_Coercing_CallbackHandle = 0;
                _TabOnOffSwitch_IsChecked.RemoveChanging(this, _MainModel_Binding32_Parameter1_Changing, MainModel_Binding32_Parameter1_Changing_CallbackHandle, this);
                MainModel_Binding32_Parameter1_Changing_CallbackHandle = 0;
                _TabOnOffSwitch_IsChecked.RemoveChanged(this, _MainModel_Binding32_Parameter1_Changed, MainModel_Binding32_Parameter1_Changed_CallbackHandle, this);
                MainModel_Binding32_Parameter1_Changed_CallbackHandle = 0;
                // The EQ tab source is detached with the same three calls, in the same Coercing,
                // Changing, Changed order.
                _TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding32_Parameter2_Coercing, MainModel_Binding32_Parameter2_Coercing_CallbackHandle, this);
                MainModel_Binding32_Parameter2_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding32_Parameter2_Changing, MainModel_Binding32_Parameter2_Changing_CallbackHandle, this);
                MainModel_Binding32_Parameter2_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding32_Parameter2_Changed, MainModel_Binding32_Parameter2_Changed_CallbackHandle, this);
                MainModel_Binding32_Parameter2_Changed_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveCoercing(this, _MainModel_Binding32_Parameter3_Coercing, MainModel_Binding32_Parameter3_Coercing_CallbackHandle, this);
                MainModel_Binding32_Parameter3_Coercing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanging(this, _MainModel_Binding32_Parameter3_Changing, MainModel_Binding32_Parameter3_Changing_CallbackHandle, this);
                MainModel_Binding32_Parameter3_Changing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanged(this, _MainModel_Binding32_Parameter3_Changed, MainModel_Binding32_Parameter3_Changed_CallbackHandle, this);
                MainModel_Binding32_Parameter3_Changed_CallbackHandle = 0;
                // EnableInput is removed as a source of itself last, mirroring the order in which
                // the increment method attached it.
                _EnableInput.RemoveCoercing(this, _MainModel_Binding32_Parameter4_Coercing, MainModel_Binding32_Parameter4_Coercing_CallbackHandle, this);
                MainModel_Binding32_Parameter4_Coercing_CallbackHandle = 0;
                _EnableInput.RemoveChanging(this, _MainModel_Binding32_Parameter4_Changing, MainModel_Binding32_Parameter4_Changing_CallbackHandle, this);
                MainModel_Binding32_Parameter4_Changing_CallbackHandle = 0;
                _EnableInput.RemoveChanged(this, _MainModel_Binding32_Parameter4_Changed, MainModel_Binding32_Parameter4_Changed_CallbackHandle, this);
                MainModel_Binding32_Parameter4_Changed_CallbackHandle = 0;
            }
        }
        /// <summary>
        /// Attaches binding 32 when the counter climbs to exactly 5. It then brings EnableInput up
        /// to date at once, without waiting for the next source change.
        /// </summary>
        private void MainModel_Binding32_IncrementDependencyCounter()
        {
            // Pre-increment tests the new value. Going from 4 to 5 subscribes, but going from 5 to
            // 6 does not, so extra increments past the threshold never add duplicate handlers.
            if (++MainModel_Binding32_DependencyCounter == 5)
            {
                // Handles are stored per source and per phase, because the decrement method must
                // hand each one back to remove that exact subscription.
                MainModel_Binding32_Parameter1_Coercing_CallbackHandle = _TabOnOffSwitch_IsChecked.AddCoercing(this, _MainModel_Binding32_Parameter1_Coercing, this, false);
                MainModel_Binding32_Parameter1_Changing_CallbackHandle = _TabOnOffSwitch_IsChecked.AddChanging(this, _MainModel_Binding32_Parameter1_Changing, this, false);
                MainModel_Binding32_Parameter1_Changed_CallbackHandle = _TabOnOffSwitch_IsChecked.AddChanged(this, _MainModel_Binding32_Parameter1_Changed, this, false);
                MainModel_Binding32_Parameter2_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding32_Parameter2_Coercing, this, false);
                MainModel_Binding32_Parameter2_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding32_Parameter2_Changing, this, false);
                MainModel_Binding32_Parameter2_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding32_Parameter2_Changed, this, false);
                MainModel_Binding32_Parameter3_Coercing_CallbackHandle = _IntelApoCanCommunicate.AddCoercing(this, _MainModel_Binding32_Parameter3_Coercing, this, false);
                MainModel_Binding32_Parameter3_Changing_CallbackHandle = _IntelApoCanCommunicate.AddChanging(this, _MainModel_Binding32_Parameter3_Changing, this, false);
                MainModel_Binding32_Parameter3_Changed_CallbackHandle = _IntelApoCanCommunicate.AddChanged(this, _MainModel_Binding32_Parameter3_Changed, this, false);
                // EnableInput subscribes to itself, because Calculate reads its NewValue back in
                // two of its three branches. A change to EnableInput therefore also reaches
                // Calculate through its own Coercing handler.
                MainModel_Binding32_Parameter4_Coercing_CallbackHandle = _EnableInput.AddCoercing(this, _MainModel_Binding32_Parameter4_Coercing, this, false);
                MainModel_Binding32_Parameter4_Changing_CallbackHandle = _EnableInput.AddChanging(this, _MainModel_Binding32_Parameter4_Changing, this, false);
                MainModel_Binding32_Parameter4_Changed_CallbackHandle = _EnableInput.AddChanged(this, _MainModel_Binding32_Parameter4_Changed, this, false);
                // Calculate stages the target with SetNewValue, and then the two apply calls
                // follow. This is the same order the Coercing, Changing and Changed handlers use
                // for later source changes.
                MainModel_Binding32_Calculate();
                _EnableInput.BeforeApplyNewValue(this);
                _EnableInput.ApplyNewValue(this);
            }
        }
        /// <summary>
        /// Restages EnableInput from the NewValue of all four sources. Both the increment method
        /// and every Coercing handler of binding 32 call it.
        /// </summary>
        private void MainModel_Binding32_Calculate()
        {
            // If the EQ tab is checked, EnableInput keeps its own new value. Otherwise it copies
            // the switch tab when APO can communicate, and keeps its own value when APO cannot.
            // For example, EQ false, APO true and switch false gives false, while EQ true leaves
            // whatever EnableInput already held.
            _EnableInput.SetNewValue(this, (_TabButtonEQ_IsChecked.NewValue ? _EnableInput.NewValue : (_IntelApoCanCommunicate.NewValue ? _TabOnOffSwitch_IsChecked.NewValue : _EnableInput.NewValue)));
        }

        /// <summary>
        /// Coercing handler for the switch tab source. Parameter is the model passed as the third
        /// argument of the Add call, so the cast recovers the instance whose target must be
        /// recalculated.
        /// </summary>
        static void MainModel_Binding32_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding32_Calculate();
        }

        /// <summary>
        /// Changing handler for the switch tab source. It forwards the change to
        /// BeforeApplyNewValue on EnableInput, the step that comes before ApplyNewValue in the
        /// increment method.
        /// </summary>
        static void MainModel_Binding32_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the switch tab source. It finishes the update with ApplyNewValue on
        /// EnableInput, matching the last step of the increment method.
        /// </summary>
        static void MainModel_Binding32_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for the EQ tab source; like every Coercing handler of this binding, it
        /// reruns the shared calculation.
        /// </summary>
        static void MainModel_Binding32_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding32_Calculate();
        }

        /// <summary>
        /// Changing handler for the EQ tab source; it prepares EnableInput exactly as the switch
        /// tab's Changing handler does.
        /// </summary>
        static void MainModel_Binding32_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the EQ tab source; it applies EnableInput.
        /// </summary>
        static void MainModel_Binding32_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for the APO communication source, which picks between the switch tab
        /// and the target's own value.
        /// </summary>
        static void MainModel_Binding32_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding32_Calculate();
        }

        /// <summary>
        /// Changing handler for the APO communication source; it prepares EnableInput.
        /// </summary>
        static void MainModel_Binding32_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the APO communication source; it applies EnableInput.
        /// </summary>
        static void MainModel_Binding32_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for EnableInput as its own source. It recalculates the target from the
        /// other three sources and its own new value.
        /// </summary>
        static void MainModel_Binding32_Parameter4_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding32_Calculate();
        }

        /// <summary>
        /// Changing handler for EnableInput's own changes; it calls BeforeApplyNewValue on the same
        /// property.
        /// </summary>
        static void MainModel_Binding32_Parameter4_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for EnableInput's own changes; it calls ApplyNewValue on the same
        /// property.
        /// </summary>
        static void MainModel_Binding32_Parameter4_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._EnableInput.ApplyNewValue(instance_convert);
        }
        /// <summary>
        /// Detaches binding 33 when its counter drops from 5 to 4, the same post-decrement test as
        /// binding 32. After detaching, it also resets its target.
        /// </summary>
        private void MainModel_Binding33_DecrementDependencyCounter()
        {
            if (MainModel_Binding33_DependencyCounter-- == 5)
            {
                // Each handle is zeroed right after its Remove call, so a later increment starts
                // from fresh handles.
                _TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding33_Parameter1_Coercing, MainModel_Binding33_Parameter1_Coercing_CallbackHandle, this);
                MainModel_Binding33_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding33_Parameter1_Changing, MainModel_Binding33_Parameter1_Changing_CallbackHandle, this);
                MainModel_Binding33_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding33_Parameter1_Changed, MainModel_Binding33_Parameter1_Changed_CallbackHandle, this);
                MainModel_Binding33_Parameter1_Changed_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveCoercing(this, _MainModel_Binding33_Parameter2_Coercing, MainModel_Binding33_Parameter2_Coercing_CallbackHandle, this);
                MainModel_Binding33_Parameter2_Coercing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanging(this, _MainModel_Binding33_Parameter2_Changing, MainModel_Binding33_Parameter2_Changing_CallbackHandle, this);
                MainModel_Binding33_Parameter2_Changing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanged(this, _MainModel_Binding33_Parameter2_Changed, MainModel_Binding33_Parameter2_Changed_CallbackHandle, this);
                MainModel_Binding33_Parameter2_Changed_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveCoercing(this, _MainModel_Binding33_Parameter3_Coercing, MainModel_Binding33_Parameter3_Coercing_CallbackHandle, this);
                MainModel_Binding33_Parameter3_Coercing_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveChanging(this, _MainModel_Binding33_Parameter3_Changing, MainModel_Binding33_Parameter3_Changing_CallbackHandle, this);
                MainModel_Binding33_Parameter3_Changing_CallbackHandle = 0;
                _HasInputDeviceInfo.RemoveChanged(this, _MainModel_Binding33_Parameter3_Changed, MainModel_Binding33_Parameter3_Changed_CallbackHandle, this);
                MainModel_Binding33_Parameter3_Changed_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveCoercing(this, _MainModel_Binding33_Parameter4_Coercing, MainModel_Binding33_Parameter4_Coercing_CallbackHandle, this);
                MainModel_Binding33_Parameter4_Coercing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanging(this, _MainModel_Binding33_Parameter4_Changing, MainModel_Binding33_Parameter4_Changing_CallbackHandle, this);
                MainModel_Binding33_Parameter4_Changing_CallbackHandle = 0;
                _IntelApoCanCommunicate.RemoveChanged(this, _MainModel_Binding33_Parameter4_Changed, MainModel_Binding33_Parameter4_Changed_CallbackHandle, this);
                MainModel_Binding33_Parameter4_Changed_CallbackHandle = 0;
                // When TabOnOffSwitch_IsEnabled reports IsReferenceType, it is written back to its
                // DefaultValue after all handlers are gone. It therefore no longer holds a value
                // derived from sources it has stopped tracking.
                if (_TabOnOffSwitch_IsEnabled.IsReferenceType) { _TabOnOffSwitch_IsEnabled.SetValue(this, _TabOnOffSwitch_IsEnabled.DefaultValue); };
            }
        }
        /// <summary>
        /// Attaches binding 33 on the increment that brings its counter to exactly 5. It then
        /// computes the switch's enabled state straight away.
        /// </summary>
        private void MainModel_Binding33_IncrementDependencyCounter()
        {
            if (++MainModel_Binding33_DependencyCounter == 5)
            {
                MainModel_Binding33_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding33_Parameter1_Coercing, this, false);
                MainModel_Binding33_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding33_Parameter1_Changing, this, false);
                MainModel_Binding33_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding33_Parameter1_Changed, this, false);
                // The first power button is a source here only because Calculate reads it in the
                // EQ branch.
                MainModel_Binding33_Parameter2_Coercing_CallbackHandle = _PowerButton1_IsChecked.AddCoercing(this, _MainModel_Binding33_Parameter2_Coercing, this, false);
                MainModel_Binding33_Parameter2_Changing_CallbackHandle = _PowerButton1_IsChecked.AddChanging(this, _MainModel_Binding33_Parameter2_Changing, this, false);
                MainModel_Binding33_Parameter2_Changed_CallbackHandle = _PowerButton1_IsChecked.AddChanged(this, _MainModel_Binding33_Parameter2_Changed, this, false);
                MainModel_Binding33_Parameter3_Coercing_CallbackHandle = _HasInputDeviceInfo.AddCoercing(this, _MainModel_Binding33_Parameter3_Coercing, this, false);
                MainModel_Binding33_Parameter3_Changing_CallbackHandle = _HasInputDeviceInfo.AddChanging(this, _MainModel_Binding33_Parameter3_Changing, this, false);
                MainModel_Binding33_Parameter3_Changed_CallbackHandle = _HasInputDeviceInfo.AddChanged(this, _MainModel_Binding33_Parameter3_Changed, this, false);
                MainModel_Binding33_Parameter4_Coercing_CallbackHandle = _IntelApoCanCommunicate.AddCoercing(this, _MainModel_Binding33_Parameter4_Coercing, this, false);
                MainModel_Binding33_Parameter4_Changing_CallbackHandle = _IntelApoCanCommunicate.AddChanging(this, _MainModel_Binding33_Parameter4_Changing, this, false);
                MainModel_Binding33_Parameter4_Changed_CallbackHandle = _IntelApoCanCommunicate.AddChanged(this, _MainModel_Binding33_Parameter4_Changed, this, false);
                // The target is staged first and then prepared and applied, the same order the
                // handlers follow.
                MainModel_Binding33_Calculate();
                _TabOnOffSwitch_IsEnabled.BeforeApplyNewValue(this);
                _TabOnOffSwitch_IsEnabled.ApplyNewValue(this);
            }
        }
        /// <summary>
        /// Restages TabOnOffSwitch_IsEnabled from the NewValue of four sources. Unlike binding 32,
        /// the target is not one of its own inputs.
        /// </summary>
        private void MainModel_Binding33_Calculate()
        {
            // If the EQ tab is checked, the switch is enabled exactly when the first power button
            // is checked. Otherwise it needs both input device info and APO communication. For
            // example, EQ false, device info true and APO false gives false, while EQ true with
            // the power button true gives true whatever the other two hold.
            _TabOnOffSwitch_IsEnabled.SetNewValue(this, (_TabButtonEQ_IsChecked.NewValue ? _PowerButton1_IsChecked.NewValue : (_HasInputDeviceInfo.NewValue && _IntelApoCanCommunicate.NewValue)));
        }

        /// <summary>
        /// Coercing handler for the EQ tab source; it recovers the model from Parameter and
        /// recalculates the switch's enabled state.
        /// </summary>
        static void MainModel_Binding33_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding33_Calculate();
        }

        /// <summary>
        /// Changing handler for the EQ tab source; it prepares TabOnOffSwitch_IsEnabled.
        /// </summary>
        static void MainModel_Binding33_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the EQ tab source; it applies TabOnOffSwitch_IsEnabled.
        /// </summary>
        static void MainModel_Binding33_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for the first power button, which only affects the result while the EQ
        /// tab is checked.
        /// </summary>
        static void MainModel_Binding33_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding33_Calculate();
        }

        /// <summary>
        /// Changing handler for the first power button; it prepares the target.
        /// </summary>
        static void MainModel_Binding33_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the first power button; it applies the target.
        /// </summary>
        static void MainModel_Binding33_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for the input device info source, which only matters while the EQ tab
        /// is unchecked.
        /// </summary>
        static void MainModel_Binding33_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding33_Calculate();
        }

        /// <summary>
        /// Changing handler for the input device info source; it prepares the target.
        /// </summary>
        static void MainModel_Binding33_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the input device info source; it applies the target.
        /// </summary>
        static void MainModel_Binding33_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.ApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Coercing handler for the APO communication source, the second operand of the AND in
        /// Calculate.
        /// </summary>
        static void MainModel_Binding33_Parameter4_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding33_Calculate();
        }

        /// <summary>
        /// Changing handler for the APO communication source; it prepares the target.
        /// </summary>
        static void MainModel_Binding33_Parameter4_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.BeforeApplyNewValue(instance_convert);
        }

        /// <summary>
        /// Changed handler for the APO communication source; it applies the target.
        /// </summary>
        static void MainModel_Binding33_Parameter4_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._TabOnOffSwitch_IsEnabled.ApplyNewValue(instance_convert);
        }
        /// <summary>
        /// Detaches binding 34 when its counter drops from 2 to 1. This binding has a single
        /// source, numbered Parameter0, so only three handles are released.
        /// </summary>
        private void MainModel_Binding34_DecrementDependencyCounter()
        {
            if (MainModel_Binding34_DependencyCounter-- == 2)
            {
                _IntelApoConferenceCallProfile.RemoveCoercing(this, _MainModel_Binding34_Parameter0_Coercing, MainModel_Binding34_Parameter0_Coercing_CallbackHandle, this);
                MainModel_Binding34_Parameter0_Coercing_CallbackHandle = 0;
                _IntelApoConferenceCallProfile.RemoveChanging(this, _MainModel_Binding34_Parameter0_Changing, MainModel_Binding34_Parameter0_Changing_CallbackHandle, this);
                MainModel_Binding34_Parameter0_Changing_CallbackHandle = 0;
                _IntelApoConferenceCallProfile.RemoveChanged(this, _MainModel_Binding34_Parameter0_Changed, MainModel_Binding34_Parameter0_Changed_CallbackHandle, this);
                MainModel_Binding34_Parameter0_Changed_CallbackHandle = 0;
                // As in binding 33, a reference-type target is returned to its DefaultValue once
                // the binding is detached.
                if (_InputConferenceToggle_IsChecked.IsReferenceType) { _InputConferenceToggle_IsChecked.SetValue(this, _InputConferenceToggle_IsChecked.DefaultValue); };
            }
        }
        /// <summary>
        /// Attaches binding 34 when the counter climbs to exactly 2. Going from 2 to 3 adds nothing
        /// further.
        /// </summary>
        private void MainModel_Binding34_IncrementDependencyCounter()
        {
            if (++MainModel_Binding34_DependencyCounter == 2)
            {
                MainModel_Binding34_Parameter0_Coercing_CallbackHandle = _IntelApoConferenceCallProfile.AddCoercing(this, _MainModel_Binding34_Parameter0_Coercing, this, false);
                MainModel_Binding34_Parameter0_Changing_CallbackHandle = _IntelApoConferenceCallProfile.AddChanging(this, _MainModel_Binding34_Parameter0_Changing, this, false);
                MainModel_Binding34_Parameter0_Changed_CallbackHandle = _IntelApoConferenceCallProfile.AddChanged(this, _MainModel_Binding34_Parameter0_Changed, this, false);
                // The conference toggle is computed and applied immediately, so it reflects the
                // profile as soon as the binding goes live.
                MainModel_Binding34_Calculate();
                _InputConferenceToggle_IsChecked.BeforeApplyNewValue(this);
                _InputConferenceToggle_IsChecked.ApplyNewValue(this);
            }
        }
        /// <summary>
        /// Restages InputConferenceToggle_IsChecked from its single source.
        /// </summary>
        private void MainModel_Binding34_Calculate()
        {
            // Copies the conference call profile's new value straight to the toggle with no other
            // input. A profile value of true stages the toggle as true.
            _InputConferenceToggle_IsChecked.SetNewValue(this, (_IntelApoConferenceCallProfile.NewValue));
        }

        /// <summary>
        /// Coercing handler for the profile source; it recovers the model from Parameter and
        /// restages the toggle.
        /// </summary>
        static void MainModel_Binding34_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
             ((MainModel)Parameter).MainModel_Binding34_Calculate();
        }

        /// <summary>
        /// Changing handler for the profile source; it calls BeforeApplyNewValue on the conference
        /// toggle ahead of its apply step.
        /// </summary>
        static void MainModel_Binding34_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var instance_convert = (MainModel)Parameter;  instance_convert._InputConferenceToggle_IsChecked.BeforeApplyNewValue(instance_convert);
        }
    }
}
