//###########################################################################
//#
//# Source code was auto-generated using GUI_Binding_Definition_Generator and XAML_DataExtensions_Generator
//#
//###########################################################################
using System;
using Brinenia.Framework;
using System.ComponentModel;

namespace BeldaZa
{
  // ########## MainModel ##########
  internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
  {
    // ##### Binding # For OneWay #####
    private void MainModel_Binding65_Calculate()
    {
      MainModel VC = this; // ==> Target (#0) is always local context object

      // This reads the band's pending NewValue, not its committed value. It runs during coercion,
      // before the band commits, so the slider stages the incoming value at the same moment.
      VC._EQSlider5_Value.SetNewValue(VC, EQViewModel4._Value.NewValue);
    }

    /// <summary>
    /// The coercing callback only stages the value on the target. The commit is left to the
    /// Changing and Changed callbacks, so the target follows the source's own two-phase update.
    /// </summary>
    private static void MainModel_Binding65_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding65_Calculate(); // ==> Always bind to local context object reference
    }

    /// <summary>
    /// The changing callback forwards the source's pre-apply step to the target. The target is then
    /// in its before-apply state whenever the source is.
    /// </summary>
    private static void MainModel_Binding65_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider5_Value.BeforeApplyNewValue(VC);
    }

    /// <summary>
    /// The changed callback commits the target only after the source has committed its own value.
    /// </summary>
    private static void MainModel_Binding65_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider5_Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding66_DecrementDependencyCounter()
    {
      // Post-decrement compared with 2 means this branch runs only on the step from 2 to 1, which
      // mirrors the 1-to-2 step in the matching increment. A counter going 2, 1, 0 detaches once,
      // at the first step. Going from 1 to 0 does nothing, since no callbacks were attached at 1.
      if (MainModel_Binding66_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        // Callbacks come off the source property in the same order they were added: coercing, then
        // changing, then changed. Each Remove call passes the same delegate, handle and parameter
        // that were used to add it.
        VC._EQSlider5_Value.RemoveCoercing(VC, _MainModel_Binding66_Parameter0_Coercing, MainModel_Binding66_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        // The handle is reset to 0 right after its removal, so a stale handle is not kept once the
        // link is off.
        MainModel_Binding66_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider5_Value.RemoveChanging(VC, _MainModel_Binding66_Parameter0_Changing, MainModel_Binding66_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding66_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider5_Value.RemoveChanged(VC, _MainModel_Binding66_Parameter0_Changed, MainModel_Binding66_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding66_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding66_IncrementDependencyCounter()
    {
      // Pre-increment compared with 2 means the link switches on only when a second user arrives.
      // A counter going 0, 1, 2, 3 attaches the callbacks once, at the step to 2. The step to 1
      // and the step to 3 leave the hooks as they are, so the callbacks are never registered
      // twice.
      if (++MainModel_Binding66_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        // The handles returned here are the only record of the registrations. The matching Remove
        // calls in the decrement need them, so they must be stored before the counter can fall
        // back.
        MainModel_Binding66_Parameter0_Coercing_CallbackHandle = VC._EQSlider5_Value.AddCoercing(VC, _MainModel_Binding66_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding66_Parameter0_Changing_CallbackHandle = VC._EQSlider5_Value.AddChanging(VC, _MainModel_Binding66_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding66_Parameter0_Changed_CallbackHandle = VC._EQSlider5_Value.AddChanged(VC, _MainModel_Binding66_Parameter0_Changed, this/* Parameter */);

        GALTAVIA.EQViewModel VC_1 = EQViewModel4;

        // Calculate must run before BeforeApplyNewValue and ApplyNewValue. It stages the slider's
        // current pending value on the band, which then commits it at once, so the band matches
        // the slider as soon as the link starts instead of waiting for the next slider change.
        MainModel_Binding66_Calculate(); // ==> Always bind to local context object reference
        // This is the same two-phase order the Changing and Changed callbacks use:
        // BeforeApplyNewValue first, then ApplyNewValue. Swapping the two calls would commit
        // before the target is prepared.
        VC_1._Value.BeforeApplyNewValue(VC_1);
        VC_1._Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding66_Calculate()
    {
      GALTAVIA.EQViewModel VC = EQViewModel4; // ==> Target (#0) is always local context object

      // The slider's pending NewValue is copied onto the band. This is the slider-to-band
      // direction, the reverse of the band-to-slider binding that feeds the previous slider.
      VC._Value.SetNewValue(VC, _EQSlider5_Value.NewValue);
    }

    private static void MainModel_Binding66_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding66_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding66_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      // The band is looked up through the model on every call, not held by the callback, so the
      // current EQViewModel4 reference is the one used.
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel4; // ==> Always bind to local context object reference

      VC._Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding66_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel4; // ==> Always bind to local context object reference

      VC._Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding67_DecrementDependencyCounter()
    {
      // Same counter rule as the other links: detach only on the step from 2 to 1. Here the source
      // is the band value of EQViewModel5, and the target is slider 6.
      if (MainModel_Binding67_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel5; // ==> Target (#0) is always local context object

        VC._Value.RemoveCoercing(VC, _MainModel_Binding67_Parameter0_Coercing, MainModel_Binding67_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding67_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanging(VC, _MainModel_Binding67_Parameter0_Changing, MainModel_Binding67_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding67_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanged(VC, _MainModel_Binding67_Parameter0_Changed, MainModel_Binding67_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding67_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference

        MainModel VC_1 = this;

        // The reset to DefaultValue happens only when the slider's value type is a reference type.
        // A value-type slider keeps its last synced value after the link is released.
        if (VC_1._EQSlider6_Value.IsReferenceType)
          VC_1._EQSlider6_Value.SetValue(VC_1, VC_1._EQSlider6_Value.DefaultValue); // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding67_IncrementDependencyCounter()
    {
      // This is the band-to-slider direction for slider 6. The link switches on only at the second
      // user, for the same reason as the slider-to-band links.
      if (++MainModel_Binding67_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel5; // ==> Target (#0) is always local context object

        MainModel_Binding67_Parameter0_Coercing_CallbackHandle = VC._Value.AddCoercing(VC, _MainModel_Binding67_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding67_Parameter0_Changing_CallbackHandle = VC._Value.AddChanging(VC, _MainModel_Binding67_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding67_Parameter0_Changed_CallbackHandle = VC._Value.AddChanged(VC, _MainModel_Binding67_Parameter0_Changed, this/* Parameter */);

        MainModel VC_1 = this;

        // Stages the band's pending value on slider 6, then commits it, so the slider shows the
        // band value as soon as the link starts.
        MainModel_Binding67_Calculate(); // ==> Always bind to local context object reference
        VC_1._EQSlider6_Value.BeforeApplyNewValue(VC_1);
        VC_1._EQSlider6_Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding67_Calculate()
    {
      MainModel VC = this; // ==> Target (#0) is always local context object

      // This reads the band's pending NewValue during coercion, so slider 6 stages the same value
      // before either side commits.
      VC._EQSlider6_Value.SetNewValue(VC, EQViewModel5._Value.NewValue);
    }

    private static void MainModel_Binding67_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding67_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding67_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider6_Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding67_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider6_Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding68_DecrementDependencyCounter()
    {
      // The slider-6-to-band link detaches only on the step from 2 to 1. It releases its hooks on
      // the slider without touching the band's value.
      if (MainModel_Binding68_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        // The callbacks are removed from slider 6, the source of this link, not from the band.
        VC._EQSlider6_Value.RemoveCoercing(VC, _MainModel_Binding68_Parameter0_Coercing, MainModel_Binding68_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding68_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider6_Value.RemoveChanging(VC, _MainModel_Binding68_Parameter0_Changing, MainModel_Binding68_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding68_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider6_Value.RemoveChanged(VC, _MainModel_Binding68_Parameter0_Changed, MainModel_Binding68_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding68_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding68_IncrementDependencyCounter()
    {
      // The slider-6-to-band link attaches on the step to 2. It hooks slider 6 and then pushes the
      // slider's current value into EQViewModel5.
      if (++MainModel_Binding68_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        MainModel_Binding68_Parameter0_Coercing_CallbackHandle = VC._EQSlider6_Value.AddCoercing(VC, _MainModel_Binding68_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding68_Parameter0_Changing_CallbackHandle = VC._EQSlider6_Value.AddChanging(VC, _MainModel_Binding68_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding68_Parameter0_Changed_CallbackHandle = VC._EQSlider6_Value.AddChanged(VC, _MainModel_Binding68_Parameter0_Changed, this/* Parameter */);

        GALTAVIA.EQViewModel VC_1 = EQViewModel5;

        // Calculate must come first, so the band commits the slider's current value and not a
        // stale pending one.
        MainModel_Binding68_Calculate(); // ==> Always bind to local context object reference
        VC_1._Value.BeforeApplyNewValue(VC_1);
        VC_1._Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding68_Calculate()
    {
      GALTAVIA.EQViewModel VC = EQViewModel5; // ==> Target (#0) is always local context object

      // The slider's pending NewValue is staged on the band during coercion.
      VC._Value.SetNewValue(VC, _EQSlider6_Value.NewValue);
    }

    private static void MainModel_Binding68_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding68_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding68_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel5; // ==> Always bind to local context object reference

      VC._Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding68_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel5; // ==> Always bind to local context object reference

      VC._Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding69_DecrementDependencyCounter()
    {
      // The band-to-slider link for slider 7 follows the same 2-to-1 detach rule.
      if (MainModel_Binding69_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel6; // ==> Target (#0) is always local context object

        VC._Value.RemoveCoercing(VC, _MainModel_Binding69_Parameter0_Coercing, MainModel_Binding69_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding69_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanging(VC, _MainModel_Binding69_Parameter0_Changing, MainModel_Binding69_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding69_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanged(VC, _MainModel_Binding69_Parameter0_Changed, MainModel_Binding69_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding69_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference

        MainModel VC_1 = this;

        // Slider 7 returns to its default only when its value type is a reference type.
        if (VC_1._EQSlider7_Value.IsReferenceType)
          VC_1._EQSlider7_Value.SetValue(VC_1, VC_1._EQSlider7_Value.DefaultValue); // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding69_IncrementDependencyCounter()
    {
      // The band-to-slider link for slider 7 attaches on the step to 2, then pulls the current
      // band value.
      if (++MainModel_Binding69_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel6; // ==> Target (#0) is always local context object

        MainModel_Binding69_Parameter0_Coercing_CallbackHandle = VC._Value.AddCoercing(VC, _MainModel_Binding69_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding69_Parameter0_Changing_CallbackHandle = VC._Value.AddChanging(VC, _MainModel_Binding69_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding69_Parameter0_Changed_CallbackHandle = VC._Value.AddChanged(VC, _MainModel_Binding69_Parameter0_Changed, this/* Parameter */);

        MainModel VC_1 = this;

        // Stage first, then commit, so slider 7 matches EQViewModel6 when the link starts.
        MainModel_Binding69_Calculate(); // ==> Always bind to local context object reference
        VC_1._EQSlider7_Value.BeforeApplyNewValue(VC_1);
        VC_1._EQSlider7_Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding69_Calculate()
    {
      MainModel VC = this; // ==> Target (#0) is always local context object

      VC._EQSlider7_Value.SetNewValue(VC, EQViewModel6._Value.NewValue);
    }

    private static void MainModel_Binding69_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding69_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding69_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider7_Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding69_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider7_Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding70_DecrementDependencyCounter()
    {
      // The slider-7-to-band link detaches on the step from 2 to 1. The band keeps its last value.
      if (MainModel_Binding70_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        VC._EQSlider7_Value.RemoveCoercing(VC, _MainModel_Binding70_Parameter0_Coercing, MainModel_Binding70_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding70_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider7_Value.RemoveChanging(VC, _MainModel_Binding70_Parameter0_Changing, MainModel_Binding70_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding70_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider7_Value.RemoveChanged(VC, _MainModel_Binding70_Parameter0_Changed, MainModel_Binding70_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding70_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding70_IncrementDependencyCounter()
    {
      // The slider-7-to-band link attaches on the step to 2, then pushes slider 7's value into
      // EQViewModel6.
      if (++MainModel_Binding70_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        MainModel_Binding70_Parameter0_Coercing_CallbackHandle = VC._EQSlider7_Value.AddCoercing(VC, _MainModel_Binding70_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding70_Parameter0_Changing_CallbackHandle = VC._EQSlider7_Value.AddChanging(VC, _MainModel_Binding70_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding70_Parameter0_Changed_CallbackHandle = VC._EQSlider7_Value.AddChanged(VC, _MainModel_Binding70_Parameter0_Changed, this/* Parameter */);

        GALTAVIA.EQViewModel VC_1 = EQViewModel6;

        // Calculate stages the value before the band's two-phase commit.
        MainModel_Binding70_Calculate(); // ==> Always bind to local context object reference
        VC_1._Value.BeforeApplyNewValue(VC_1);
        VC_1._Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding70_Calculate()
    {
      GALTAVIA.EQViewModel VC = EQViewModel6; // ==> Target (#0) is always local context object

      VC._Value.SetNewValue(VC, _EQSlider7_Value.NewValue);
    }

    private static void MainModel_Binding70_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding70_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding70_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel6; // ==> Always bind to local context object reference

      VC._Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding70_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel6; // ==> Always bind to local context object reference

      VC._Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding71_DecrementDependencyCounter()
    {
      // The band-to-slider link for slider 8 detaches on the step from 2 to 1.
      if (MainModel_Binding71_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel7; // ==> Target (#0) is always local context object

        VC._Value.RemoveCoercing(VC, _MainModel_Binding71_Parameter0_Coercing, MainModel_Binding71_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding71_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanging(VC, _MainModel_Binding71_Parameter0_Changing, MainModel_Binding71_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding71_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanged(VC, _MainModel_Binding71_Parameter0_Changed, MainModel_Binding71_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding71_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference

        MainModel VC_1 = this;

        // Slider 8 is reset to its default only when its value type is a reference type.
        if (VC_1._EQSlider8_Value.IsReferenceType)
          VC_1._EQSlider8_Value.SetValue(VC_1, VC_1._EQSlider8_Value.DefaultValue); // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding71_IncrementDependencyCounter()
    {
      // The band-to-slider link for slider 8 attaches on the step to 2.
      if (++MainModel_Binding71_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel7; // ==> Target (#0) is always local context object

        MainModel_Binding71_Parameter0_Coercing_CallbackHandle = VC._Value.AddCoercing(VC, _MainModel_Binding71_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding71_Parameter0_Changing_CallbackHandle = VC._Value.AddChanging(VC, _MainModel_Binding71_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding71_Parameter0_Changed_CallbackHandle = VC._Value.AddChanged(VC, _MainModel_Binding71_Parameter0_Changed, this/* Parameter */);

        MainModel VC_1 = this;

        // Stage, then commit, so slider 8 matches EQViewModel7 when the link starts.
        MainModel_Binding71_Calculate(); // ==> Always bind to local context object reference
        VC_1._EQSlider8_Value.BeforeApplyNewValue(VC_1);
        VC_1._EQSlider8_Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding71_Calculate()
    {
      MainModel VC = this; // ==> Target (#0) is always local context object

      VC._EQSlider8_Value.SetNewValue(VC, EQViewModel7._Value.NewValue);
    }

    private static void MainModel_Binding71_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding71_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding71_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider8_Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding71_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel VC = (MainModel)Parameter; // ==> Always bind to local context object reference

      VC._EQSlider8_Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding72_DecrementDependencyCounter()
    {
      // The slider-8-to-band link detaches on the step from 2 to 1.
      if (MainModel_Binding72_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        VC._EQSlider8_Value.RemoveCoercing(VC, _MainModel_Binding72_Parameter0_Coercing, MainModel_Binding72_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding72_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider8_Value.RemoveChanging(VC, _MainModel_Binding72_Parameter0_Changing, MainModel_Binding72_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding72_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._EQSlider8_Value.RemoveChanged(VC, _MainModel_Binding72_Parameter0_Changed, MainModel_Binding72_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding72_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference
      }
    }

    private void MainModel_Binding72_IncrementDependencyCounter()
    {
      // The slider-8-to-band link attaches on the step to 2, then pushes slider 8's value into
      // EQViewModel7.
      if (++MainModel_Binding72_DependencyCounter == 2) // ==> Always bind to local context object reference
      {
        MainModel VC = this; // ==> Target (#0) is always local context object

        MainModel_Binding72_Parameter0_Coercing_CallbackHandle = VC._EQSlider8_Value.AddCoercing(VC, _MainModel_Binding72_Parameter0_Coercing, this/* Parameter */);
        MainModel_Binding72_Parameter0_Changing_CallbackHandle = VC._EQSlider8_Value.AddChanging(VC, _MainModel_Binding72_Parameter0_Changing, this/* Parameter */);
        MainModel_Binding72_Parameter0_Changed_CallbackHandle = VC._EQSlider8_Value.AddChanged(VC, _MainModel_Binding72_Parameter0_Changed, this/* Parameter */);

        GALTAVIA.EQViewModel VC_1 = EQViewModel7;

        // Calculate stages the value before the band's two-phase commit.
        MainModel_Binding72_Calculate(); // ==> Always bind to local context object reference
        VC_1._Value.BeforeApplyNewValue(VC_1);
        VC_1._Value.ApplyNewValue(VC_1);
      }
    }

    private void MainModel_Binding72_Calculate()
    {
      GALTAVIA.EQViewModel VC = EQViewModel7; // ==> Target (#0) is always local context object

      VC._Value.SetNewValue(VC, _EQSlider8_Value.NewValue);
    }

    private static void MainModel_Binding72_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding72_Calculate(); // ==> Always bind to local context object reference
    }

    private static void MainModel_Binding72_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel7; // ==> Always bind to local context object reference

      VC._Value.BeforeApplyNewValue(VC);
    }

    private static void MainModel_Binding72_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
    {
      GALTAVIA.EQViewModel VC = ((MainModel)Parameter).EQViewModel7; // ==> Always bind to local context object reference

      VC._Value.ApplyNewValue(VC);
    }

    // ##### Binding # For OneWay #####
    private void MainModel_Binding73_DecrementDependencyCounter()
    {
      // The band-to-slider link for slider 9 detaches on the step from 2 to 1, removing its hooks
      // from EQViewModel8.
      if (MainModel_Binding73_DependencyCounter-- == 2) // ==> Always bind to local context object reference
      {
        GALTAVIA.EQViewModel VC = EQViewModel8; // ==> Target (#0) is always local context object

        VC._Value.RemoveCoercing(VC, _MainModel_Binding73_Parameter0_Coercing, MainModel_Binding73_Parameter0_Coercing_CallbackHandle, this/* Parameter */);
        MainModel_Binding73_Parameter0_Coercing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanging(VC, _MainModel_Binding73_Parameter0_Changing, MainModel_Binding73_Parameter0_Changing_CallbackHandle, this/* Parameter */);
        MainModel_Binding73_Parameter0_Changing_CallbackHandle = 0; // ==> Always bind to local context object reference

        VC._Value.RemoveChanged(VC, _MainModel_Binding73_Parameter0_Changed, MainModel_Binding73_Parameter0_Changed_CallbackHandle, this/* Parameter */);
        MainModel_Binding73_Parameter0_Changed_CallbackHandle = 0; // ==> Always bind to local context object reference

        MainModel VC_1 = this;

        // Slider 9 returns to its default only when its value type is a reference type.
        if (VC_1._EQSlider9_Value.IsReferenceType)
          VC_1._EQSlider9_Value.SetValue(VC_1, VC_1._EQSlider9_Value.DefaultValue); // ==> Always bind to local context object reference
      }
    }
  }
}
