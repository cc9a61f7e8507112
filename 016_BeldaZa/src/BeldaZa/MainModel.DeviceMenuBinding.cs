/*
 * Keeps three derived properties of the model in step with their sources: the output menu's
 * selected item, the input menu's selected item and the device menu's items source. Each binding
 * has a dependency counter. Reaching its threshold attaches coercing, changing and changed
 * callbacks to every source, then computes and applies the target once. Leaving the threshold
 * detaches them and resets the target. While attached, a source change recomputes the target's
 * pending value while the source is coerced, then prepares and applies it in step with the source.
 * The file also forwards idle and key events and offers a linear mapping helper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Tears down binding 187. This is the mirror of
        /// MainModel_Binding187_IncrementDependencyCounter, so calls must stay paired or the
        /// callbacks stay attached or are removed twice.
        /// </summary>
        private void MainModel_Binding187_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so teardown runs only on the step from 3 to
            // 2. For example, 3 becomes 2 and detaches, while 4 becomes 3 and does nothing.
            if (MainModel_Binding187_DependencyCounter-- == 3)
            {
                // Each removal passes the handle saved when the callback was added, so only that
                // registration is taken off the property.
                _TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Coercing, MainModel_Binding187_Parameter1_Coercing_CallbackHandle, this, false);
                // Zeroing the handle marks it as no longer registered; the next attach overwrites
                // it with a fresh handle.
                MainModel_Binding187_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Changing, MainModel_Binding187_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding187_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Changed, MainModel_Binding187_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding187_Parameter1_Changed_CallbackHandle = 0;

                // Same detach sequence for the second source, the device menu's selected item.
                _MainDeviceMenu_SelectedItem.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Coercing, MainModel_Binding187_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding187_Parameter2_Coercing_CallbackHandle = 0;
                _MainDeviceMenu_SelectedItem.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Changing, MainModel_Binding187_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding187_Parameter2_Changing_CallbackHandle = 0;
                _MainDeviceMenu_SelectedItem.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Changed, MainModel_Binding187_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding187_Parameter2_Changed_CallbackHandle = 0;

                // Only a reference-typed target is reset to its default, so it no longer holds the
                // object it last took from a source. A value-typed target keeps its last value.
                if (_MainOutputMenu_SelectedItem.IsReferenceType)
                    _MainOutputMenu_SelectedItem.SetValue<MainModel>(this, _MainOutputMenu_SelectedItem.DefaultValue);
            }
        }

        /// <summary>
        /// Sets up binding 187. The threshold 3 is the same number the decrement tests, so attach
        /// and detach happen on the same boundary.
        /// </summary>
        private void MainModel_Binding187_IncrementDependencyCounter()
        {
            // Pre-increment compares the new value, so setup runs only on the step from 2 to 3.
            // Further increments past 3 neither re-attach nor duplicate callbacks.
            if (++MainModel_Binding187_DependencyCounter == 3)
            {
                // CallbackAddPosition.Last appends after callbacks already on the toggle, and the
                // returned handle is kept for the matching removal.
                MainModel_Binding187_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding187_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding187_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding187_Parameter1_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding187_Parameter2_Coercing_CallbackHandle = _MainDeviceMenu_SelectedItem.AddCoercing<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding187_Parameter2_Changing_CallbackHandle = _MainDeviceMenu_SelectedItem.AddChanging<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding187_Parameter2_Changed_CallbackHandle = _MainDeviceMenu_SelectedItem.AddChanged<IPropertyOwner>(this, _MainModel_Binding187_Parameter2_Changed, this, false, CallbackAddPosition.Last);

                // After attaching, the target is run once through the same three phases a source
                // change triggers: compute, before-apply, apply. This gives it a value right away
                // instead of waiting for the first source change.
                MainModel_Binding187_Calculate();
                _MainOutputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(this);
                _MainOutputMenu_SelectedItem.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// When the toggle's pending value is true, the output selection takes the device menu's
        /// pending item, cast to OutputDeviceInfo, which throws InvalidCastException for an item of
        /// another type. When false, it keeps its own pending value, so the device menu then has no
        /// effect on it.
        /// </summary>
        private void MainModel_Binding187_Calculate()
            => _MainOutputMenu_SelectedItem.SetNewValue<MainModel>(this, _TabButtonEQ_IsChecked.NewValue ? (OutputDeviceInfo)_MainDeviceMenu_SelectedItem.NewValue : _MainOutputMenu_SelectedItem.NewValue);

        /// <summary>
        /// Runs while the toggle is being coerced, so the target's pending value is recomputed from
        /// the toggle's new value before anything is applied. Parameter is the model passed as
        /// `this` at registration; Owner, Property and CallReason are not used.
        /// </summary>
        private static void MainModel_Binding187_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding187_Calculate();

        /// <summary>
        /// The changing phase of a source forwards to the target's BeforeApplyNewValue, keeping the
        /// target's change steps aligned with the source's.
        /// </summary>
        private static void MainModel_Binding187_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainOutputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// The changed phase of a source applies the target's pending value, completing the change
        /// that coercion computed.
        /// </summary>
        private static void MainModel_Binding187_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainOutputMenu_SelectedItem.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// The device menu's coercion also recomputes the output selection, so either source can
        /// trigger the same formula.
        /// </summary>
        private static void MainModel_Binding187_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding187_Calculate();

        /// <summary>
        /// Same before-apply forwarding as for the toggle, here driven by the device menu
        /// selection.
        /// </summary>
        private static void MainModel_Binding187_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainOutputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the recomputed output selection once the device menu selection has changed.
        /// </summary>
        private static void MainModel_Binding187_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainOutputMenu_SelectedItem.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Teardown for binding 188, structured like binding 187 but targeting the input menu's
        /// selected item. It also detaches on the step from 3 to 2.
        /// </summary>
        private void MainModel_Binding188_DecrementDependencyCounter()
        {
            // The old value is tested, so only 3 to 2 detaches; the counter keeps decrementing
            // below that without further effect here.
            if (MainModel_Binding188_DependencyCounter-- == 3)
            {
                _TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Coercing, MainModel_Binding188_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding188_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Changing, MainModel_Binding188_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding188_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Changed, MainModel_Binding188_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding188_Parameter1_Changed_CallbackHandle = 0;

                _MainDeviceMenu_SelectedItem.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Coercing, MainModel_Binding188_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding188_Parameter2_Coercing_CallbackHandle = 0;
                _MainDeviceMenu_SelectedItem.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Changing, MainModel_Binding188_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding188_Parameter2_Changing_CallbackHandle = 0;
                _MainDeviceMenu_SelectedItem.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Changed, MainModel_Binding188_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding188_Parameter2_Changed_CallbackHandle = 0;

                // Reset to default applies only when the input selection property is
                // reference-typed.
                if (_MainInputMenu_SelectedItem.IsReferenceType)
                    _MainInputMenu_SelectedItem.SetValue<MainModel>(this, _MainInputMenu_SelectedItem.DefaultValue);
            }
        }

        /// <summary>
        /// Setup for binding 188. It attaches to the same two sources as binding 187 but feeds the
        /// input selection instead.
        /// </summary>
        private void MainModel_Binding188_IncrementDependencyCounter()
        {
            // Setup happens only on the step from 2 to 3, matching the decrement's test value.
            if (++MainModel_Binding188_DependencyCounter == 3)
            {
                MainModel_Binding188_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding188_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding188_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding188_Parameter1_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding188_Parameter2_Coercing_CallbackHandle = _MainDeviceMenu_SelectedItem.AddCoercing<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding188_Parameter2_Changing_CallbackHandle = _MainDeviceMenu_SelectedItem.AddChanging<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding188_Parameter2_Changed_CallbackHandle = _MainDeviceMenu_SelectedItem.AddChanged<IPropertyOwner>(this, _MainModel_Binding188_Parameter2_Changed, this, false, CallbackAddPosition.Last);

                // Initial compute and apply of the input selection, in the same order used by the
                // change callbacks.
                MainModel_Binding188_Calculate();
                _MainInputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(this);
                _MainInputMenu_SelectedItem.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// The condition is the negation of binding 187's. When the toggle's pending value is
        /// false, the device menu's pending item, cast to InputDeviceInfo, becomes the input
        /// selection. When true, the input selection keeps its own pending value. Exactly one of
        /// the two selections follows the device menu at a time.
        /// </summary>
        private void MainModel_Binding188_Calculate()
            => _MainInputMenu_SelectedItem.SetNewValue<MainModel>(this, !_TabButtonEQ_IsChecked.NewValue ? (InputDeviceInfo)_MainDeviceMenu_SelectedItem.NewValue : _MainInputMenu_SelectedItem.NewValue);

        /// <summary>
        /// Recomputes the input selection while the toggle is coerced.
        /// </summary>
        private static void MainModel_Binding188_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding188_Calculate();

        /// <summary>
        /// Prepares the input selection to change alongside the toggle.
        /// </summary>
        private static void MainModel_Binding188_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainInputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the input selection after the toggle has changed.
        /// </summary>
        private static void MainModel_Binding188_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainInputMenu_SelectedItem.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Recomputes the input selection while the device menu selection is coerced.
        /// </summary>
        private static void MainModel_Binding188_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding188_Calculate();

        /// <summary>
        /// Prepares the input selection to change alongside the device menu selection.
        /// </summary>
        private static void MainModel_Binding188_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainInputMenu_SelectedItem.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the input selection after the device menu selection has changed.
        /// </summary>
        private static void MainModel_Binding188_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainInputMenu_SelectedItem.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Teardown for binding 189, which has three sources, so its threshold is 4 instead of 3.
        /// </summary>
        private void MainModel_Binding189_DecrementDependencyCounter()
        {
            // Only the step from 4 to 3 detaches.
            if (MainModel_Binding189_DependencyCounter-- == 4)
            {
                _TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Coercing, MainModel_Binding189_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Changing, MainModel_Binding189_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Changed, MainModel_Binding189_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding189_Parameter1_Changed_CallbackHandle = 0;

                // Removes the callbacks on the output menu's items source, the list shown when the
                // toggle is true.
                _MainOutputMenu_ItemsSource.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Coercing, MainModel_Binding189_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter2_Coercing_CallbackHandle = 0;
                _MainOutputMenu_ItemsSource.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Changing, MainModel_Binding189_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter2_Changing_CallbackHandle = 0;
                _MainOutputMenu_ItemsSource.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Changed, MainModel_Binding189_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding189_Parameter2_Changed_CallbackHandle = 0;

                // Removes the callbacks on the input menu's items source, the list shown when the
                // toggle is false.
                _MainInputMenu_ItemsSource.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Coercing, MainModel_Binding189_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter3_Coercing_CallbackHandle = 0;
                _MainInputMenu_ItemsSource.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Changing, MainModel_Binding189_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding189_Parameter3_Changing_CallbackHandle = 0;
                _MainInputMenu_ItemsSource.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Changed, MainModel_Binding189_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding189_Parameter3_Changed_CallbackHandle = 0;

                // The device menu's items source is reset to its default only if that property is
                // reference-typed.
                if (_MainDeviceMenu_ItemsSource.IsReferenceType)
                    _MainDeviceMenu_ItemsSource.SetValue<MainModel>(this, _MainDeviceMenu_ItemsSource.DefaultValue);
            }
        }

        /// <summary>
        /// Setup for binding 189. The device menu's items list is attached to three sources here,
        /// where each selection binding above has two.
        /// </summary>
        private void MainModel_Binding189_IncrementDependencyCounter()
        {
            // Setup happens only on the step from 3 to 4.
            if (++MainModel_Binding189_DependencyCounter == 4)
            {
                MainModel_Binding189_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter1_Changed, this, false, CallbackAddPosition.Last);

                // The callbacks on both lists stay attached whichever one is currently shown, so a
                // change to the hidden list still recomputes the target. The formula then simply
                // picks the other list.
                MainModel_Binding189_Parameter2_Coercing_CallbackHandle = _MainOutputMenu_ItemsSource.AddCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter2_Changing_CallbackHandle = _MainOutputMenu_ItemsSource.AddChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter2_Changed_CallbackHandle = _MainOutputMenu_ItemsSource.AddChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter2_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding189_Parameter3_Coercing_CallbackHandle = _MainInputMenu_ItemsSource.AddCoercing<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter3_Changing_CallbackHandle = _MainInputMenu_ItemsSource.AddChanging<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding189_Parameter3_Changed_CallbackHandle = _MainInputMenu_ItemsSource.AddChanged<IPropertyOwner>(this, _MainModel_Binding189_Parameter3_Changed, this, false, CallbackAddPosition.Last);

                // Initial compute and apply of the device menu's items source.
                MainModel_Binding189_Calculate();
                _MainDeviceMenu_ItemsSource.BeforeApplyNewValue<MainModel>(this);
                _MainDeviceMenu_ItemsSource.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Unlike bindings 187 and 188, both branches take a value from a source, so the device
        /// menu's list always follows the toggle.
        /// </summary>
        private void MainModel_Binding189_Calculate()
        {
            IEnumerable<MediaDeviceInfo> itemsSource;
            // Uses pending values, so during a coercion the choice already reflects the toggle's
            // incoming state. For example, switching from false to true shows the output list in
            // the same change.
            if (_TabButtonEQ_IsChecked.NewValue)
                itemsSource = _MainOutputMenu_ItemsSource.NewValue;
            else
                itemsSource = _MainInputMenu_ItemsSource.NewValue;
            // The chosen sequence reference is handed over as is; no copy is made here.
            _MainDeviceMenu_ItemsSource.SetNewValue<MainModel>(this, itemsSource);
        }

        /// <summary>
        /// Recomputes the device menu's items while the toggle is coerced.
        /// </summary>
        private static void MainModel_Binding189_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding189_Calculate();

        /// <summary>
        /// Prepares the device menu's items to change alongside the toggle.
        /// </summary>
        private static void MainModel_Binding189_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the device menu's items after the toggle has changed.
        /// </summary>
        private static void MainModel_Binding189_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Recomputes the device menu's items while the output list is coerced.
        /// </summary>
        private static void MainModel_Binding189_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding189_Calculate();

        /// <summary>
        /// Prepares the device menu's items to change alongside the output list.
        /// </summary>
        private static void MainModel_Binding189_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the device menu's items after the output list has changed.
        /// </summary>
        private static void MainModel_Binding189_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Recomputes the device menu's items while the input list is coerced.
        /// </summary>
        private static void MainModel_Binding189_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
            => ((MainModel)Parameter).MainModel_Binding189_Calculate();

        /// <summary>
        /// Prepares the device menu's items to change alongside the input list.
        /// </summary>
        private static void MainModel_Binding189_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Applies the device menu's items after the input list has changed.
        /// </summary>
        private static void MainModel_Binding189_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var model = (MainModel)Parameter;
            model._MainDeviceMenu_ItemsSource.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Explicit interface event whose add and remove go straight to the concrete idle provider,
        /// so subscribers end up on that object.
        /// </summary>
        event OnIdle IIdleProvider.Idle { add { IdleProvider.Idle += value; } remove { IdleProvider.Idle -= value; } }

        /// <summary>
        /// Hides the base member with a cast to the concrete IdleProvider. The cast throws
        /// InvalidCastException if the base provider is some other type.
        /// </summary>
        private IdleProvider IdleProvider => (IdleProvider)base.IdleProvider;

        /// <summary>
        /// Forwards key-down subscriptions to the concrete key input provider.
        /// </summary>
        event OnKeyDown IKeyInputProvider.KeyDown { add { KeyInputProvider.KeyDown += value; } remove { KeyInputProvider.KeyDown -= value; } }

        event OnKeyUp IKeyInputProvider.KeyUp { add { KeyInputProvider.KeyUp += value; } remove { KeyInputProvider.KeyUp -= value; } }

        /// <summary>
        /// Casts the base key input provider to the concrete KeyInputProvider used by both key
        /// events.
        /// </summary>
        private KeyInputProvider KeyInputProvider => (KeyInputProvider)base.KeyInputProvider;


        /// <summary>
        /// Linear mapping from one range to another, for example (5, 0, 10, 100, 200) gives
        /// 5/10*100+100 = 150. Results are not clamped, so 15 in the same ranges gives 250. A
        /// reversed target range inverts the mapping. Equal source bounds divide by zero and give
        /// infinity or NaN.
        /// </summary>
        private static double MapValue(double SourceValue, double SourceMinimum, double SourceMaximum, double TargetMinimum, double TargetMaximum)
            => (SourceValue - SourceMinimum) / (SourceMaximum - SourceMinimum) * (TargetMaximum - TargetMinimum) + TargetMinimum;
    }
}
