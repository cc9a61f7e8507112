/*
 * Keeps MainModel properties in step with other bindable properties through counted bindings.
 * EQViewModel8._Value and EQViewModel9._Value are copied into _EQSlider9_Value and
 * _EQSlider10_Value and back again, and the first four entries of UserParamViewModels._Items feed
 * _BASSModel, _DETAILModel, _VOICEModel and _SURROUNDModel. A binding activates when its
 * dependency counter reaches 2: it registers coercing, changing and changed callbacks on its
 * source property and seeds its target. A decrement from 2 removes those callbacks by their stored
 * handles. While active, the target follows the source through its compute, prepare and commit
 * steps.
 */
using System.ComponentModel;
using TALLALIO;
using GALTAVIA;
using UserParamViewModel = GALTAVIA.UserParamViewModel;
using Brinenia.Framework;

namespace BeldaZa
{
  internal sealed partial class MainModel : ModelBase
  {
    /// <summary>
    /// Activates the binding that copies EQViewModel8._Value into _EQSlider9_Value. Only the call
    /// that moves the counter from 1 to 2 does any work. For example, 0→1 returns at once, 1→2
    /// subscribes and seeds, and 2→3 returns again, so repeated increments never register the
    /// callbacks twice.
    /// </summary>
    private void MainModel_Binding73_IncrementDependencyCounter()
    {
      // Pre-increment, so the comparison below sees the updated count rather than the old one.
      int DependencyCounter = ++MainModel_Binding73_DependencyCounter;

      if (DependencyCounter == 2)
      {
        // The callbacks go on EQViewModel8's _Value property, with this MainModel passed as the
        // parameter. That is why the static handlers can cast Parameter back to MainModel.
        EQViewModel TSourceObject = EQViewModel8;

        // Each Add call returns a handle, which is stored so the matching Remove call can name
        // this exact registration; CallbackAddPosition.Last asks for the handler to be placed
        // last.
        MainModel_Binding73_Parameter0_Coercing_CallbackHandle = TSourceObject._Value.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding73_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding73_Parameter0_Changing_CallbackHandle = TSourceObject._Value.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding73_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding73_Parameter0_Changed_CallbackHandle = TSourceObject._Value.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding73_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        // Once subscribed, the slider is seeded from the source's current pending value. It then
        // goes through BeforeApplyNewValue and ApplyNewValue, the same two steps the changing and
        // changed handlers run later, so it is in step from activation onward. Before must precede
        // Apply here too.
        this.MainModel_Binding73_Calculate();
        this._EQSlider9_Value.BeforeApplyNewValue(this);
        this._EQSlider9_Value.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Copies the source's pending NewValue, not a committed value, into the slider's pending
    /// value. Because of this, the coercing handler can run it while the source is still in the
    /// middle of a change.
    /// </summary>
    private void MainModel_Binding73_Calculate()
    {
      this._EQSlider9_Value.SetNewValue(this, EQViewModel8._Value.NewValue);
    }

    /// <summary>
    /// Coercing handler on EQViewModel8._Value. It recomputes the slider's pending value whenever
    /// the source's value is being coerced.
    /// </summary>
    private static void MainModel_Binding73_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding73_Calculate();
    }

    /// <summary>
    /// Changing handler. It lets the slider property prepare for its pending value as the source
    /// starts to change, and it runs ahead of the changed handler's ApplyNewValue.
    /// </summary>
    private static void MainModel_Binding73_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._EQSlider9_Value.BeforeApplyNewValue(TObject);
    }

    /// <summary>
    /// Changed handler. It commits the slider's pending value once the source has reached its
    /// changed step.
    /// </summary>
    private static void MainModel_Binding73_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._EQSlider9_Value.ApplyNewValue(TObject);
    }

    /// <summary>
    /// Deactivates the reverse binding, from the slider into EQViewModel8._Value. The
    /// post-decrement compares the old count, so teardown happens only on the 2→1 step that mirrors
    /// the 1→2 step which subscribed; 3→2 and 1→0 do nothing.
    /// </summary>
    private void MainModel_Binding74_DecrementDependencyCounter()
    {
      if (MainModel_Binding74_DependencyCounter-- == 2)
      {
        MainModel TObject = this;

        // Each removal passes the same delegate field and the handle stored at registration, and
        // the handle is then zeroed. Unlike the bindings whose target is a MainModel property,
        // this teardown leaves EQViewModel8._Value as it is.
        TObject._EQSlider9_Value.RemoveCoercing<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Coercing, MainModel_Binding74_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding74_Parameter0_Coercing_CallbackHandle = 0;
        TObject._EQSlider9_Value.RemoveChanging<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Changing, MainModel_Binding74_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding74_Parameter0_Changing_CallbackHandle = 0;
        TObject._EQSlider9_Value.RemoveChanged<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Changed, MainModel_Binding74_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding74_Parameter0_Changed_CallbackHandle = 0;

      }
    }

    /// <summary>
    /// Activates the reverse direction. Here the source is this model's _EQSlider9_Value and the
    /// target is EQViewModel8._Value, so the callbacks are registered on the slider property, and
    /// the same 1→2 rule applies.
    /// </summary>
    private void MainModel_Binding74_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding74_DependencyCounter;

      if (DependencyCounter == 2)
      {
        MainModel TObject = this;

        MainModel_Binding74_Parameter0_Coercing_CallbackHandle = TObject._EQSlider9_Value.AddCoercing<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding74_Parameter0_Changing_CallbackHandle = TObject._EQSlider9_Value.AddChanging<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding74_Parameter0_Changed_CallbackHandle = TObject._EQSlider9_Value.AddChanged<IPropertyOwner>(TObject, _MainModel_Binding74_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        // Despite its name, TSourceObject is this binding's target. EQViewModel8 is passed as
        // owner to BeforeApplyNewValue and ApplyNewValue because the property belongs to it.
        EQViewModel TSourceObject = EQViewModel8;

        // Seeds EQViewModel8._Value from the slider's pending value, then prepares and commits it
        // in that order.
        this.MainModel_Binding74_Calculate();
        TSourceObject._Value.BeforeApplyNewValue(TSourceObject);
        TSourceObject._Value.ApplyNewValue(TSourceObject);
      }
    }

    /// <summary>
    /// Reads the slider's pending NewValue and stores it as the pending value of
    /// EQViewModel8._Value, with EQViewModel8 as owner.
    /// </summary>
    private void MainModel_Binding74_Calculate()
    {
      EQViewModel TSourceObject = EQViewModel8;
      TSourceObject._Value.SetNewValue(TSourceObject, _EQSlider9_Value.NewValue);
    }

    /// <summary>
    /// Coercing handler on the slider. It pushes the slider's pending value into
    /// EQViewModel8._Value.
    /// </summary>
    private static void MainModel_Binding74_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding74_Calculate();
    }

    /// <summary>
    /// Changing handler for the reverse binding. It reads EQViewModel8 from the MainModel in
    /// Parameter at call time, so it acts on whatever that field refers to then.
    /// </summary>
    private static void MainModel_Binding74_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EQViewModel TSourceObject = ((MainModel)Parameter).EQViewModel8;

      TSourceObject._Value.BeforeApplyNewValue(TSourceObject);
    }

    /// <summary>
    /// Changed handler for the reverse binding. It commits the pending value of EQViewModel8._Value
    /// after the slider has changed.
    /// </summary>
    private static void MainModel_Binding74_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EQViewModel TSourceObject = ((MainModel)Parameter).EQViewModel8;

      TSourceObject._Value.ApplyNewValue(TSourceObject);
    }

    /// <summary>
    /// Tears down the binding from EQViewModel9._Value into _EQSlider10_Value, and only on the 2→1
    /// step.
    /// </summary>
    private void MainModel_Binding75_DecrementDependencyCounter()
    {
      if (MainModel_Binding75_DependencyCounter-- == 2)
      {
        // Callbacks are removed from EQViewModel9._Value, the property they were added to on
        // activation, each by its stored handle.
        EQViewModel TSourceObject = EQViewModel9;

        TSourceObject._Value.RemoveCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Coercing, MainModel_Binding75_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding75_Parameter0_Coercing_CallbackHandle = 0;
        TSourceObject._Value.RemoveChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Changing, MainModel_Binding75_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding75_Parameter0_Changing_CallbackHandle = 0;
        TSourceObject._Value.RemoveChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Changed, MainModel_Binding75_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding75_Parameter0_Changed_CallbackHandle = 0;

        // After unsubscribing, a reference-type slider value is set back to its DefaultValue
        // through SetValue rather than through the pending and apply steps. It therefore stops
        // holding the last value taken from the source, while a value-type slider keeps its last
        // value.
        if (_EQSlider10_Value.IsReferenceType)
          _EQSlider10_Value.SetValue(this, _EQSlider10_Value.DefaultValue);
      }
    }

    /// <summary>
    /// Activates the binding from EQViewModel9._Value into _EQSlider10_Value. It follows the same
    /// pattern as the EQViewModel8 binding: it subscribes only on the 1→2 step.
    /// </summary>
    private void MainModel_Binding75_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding75_DependencyCounter;

      if (DependencyCounter == 2)
      {
        EQViewModel TSourceObject = EQViewModel9;

        MainModel_Binding75_Parameter0_Coercing_CallbackHandle = TSourceObject._Value.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding75_Parameter0_Changing_CallbackHandle = TSourceObject._Value.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding75_Parameter0_Changed_CallbackHandle = TSourceObject._Value.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding75_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        // Seeds the slider from the source's current pending value, then prepares and commits it,
        // so the slider matches before any later change arrives.
        this.MainModel_Binding75_Calculate();
        this._EQSlider10_Value.BeforeApplyNewValue(this);
        this._EQSlider10_Value.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Copies EQViewModel9's pending _Value into the pending value of _EQSlider10_Value.
    /// </summary>
    private void MainModel_Binding75_Calculate()
    {
      this._EQSlider10_Value.SetNewValue(this, EQViewModel9._Value.NewValue);
    }

    /// <summary>
    /// Coercing handler on EQViewModel9._Value. It recomputes the slider's pending value.
    /// </summary>
    private static void MainModel_Binding75_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding75_Calculate();
    }

    /// <summary>
    /// Changing handler. It prepares _EQSlider10_Value on the MainModel passed at registration.
    /// </summary>
    private static void MainModel_Binding75_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._EQSlider10_Value.BeforeApplyNewValue(TObject);
    }

    /// <summary>
    /// Changed handler. It commits the pending value of _EQSlider10_Value.
    /// </summary>
    private static void MainModel_Binding75_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._EQSlider10_Value.ApplyNewValue(TObject);
    }

    /// <summary>
    /// Deactivates the reverse binding from _EQSlider10_Value into EQViewModel9._Value on the 2→1
    /// step. No default reset follows, because the target belongs to EQViewModel9.
    /// </summary>
    private void MainModel_Binding76_DecrementDependencyCounter()
    {
      if (MainModel_Binding76_DependencyCounter-- == 2)
      {
        MainModel TObject = this;

        TObject._EQSlider10_Value.RemoveCoercing<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Coercing, MainModel_Binding76_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding76_Parameter0_Coercing_CallbackHandle = 0;
        TObject._EQSlider10_Value.RemoveChanging<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Changing, MainModel_Binding76_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding76_Parameter0_Changing_CallbackHandle = 0;
        TObject._EQSlider10_Value.RemoveChanged<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Changed, MainModel_Binding76_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding76_Parameter0_Changed_CallbackHandle = 0;

      }
    }

    /// <summary>
    /// Activates the reverse binding. The callbacks are registered on this model's
    /// _EQSlider10_Value, and EQViewModel9._Value is the target.
    /// </summary>
    private void MainModel_Binding76_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding76_DependencyCounter;

      if (DependencyCounter == 2)
      {
        MainModel TObject = this;

        MainModel_Binding76_Parameter0_Coercing_CallbackHandle = TObject._EQSlider10_Value.AddCoercing<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding76_Parameter0_Changing_CallbackHandle = TObject._EQSlider10_Value.AddChanging<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding76_Parameter0_Changed_CallbackHandle = TObject._EQSlider10_Value.AddChanged<IPropertyOwner>(TObject, _MainModel_Binding76_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        // Despite its name, TSourceObject is the target here. EQViewModel9 is the owner used for
        // the prepare and commit calls.
        EQViewModel TSourceObject = EQViewModel9;

        // Seeds EQViewModel9._Value from the slider's pending value, then prepares and commits it
        // in that order.
        this.MainModel_Binding76_Calculate();
        TSourceObject._Value.BeforeApplyNewValue(TSourceObject);
        TSourceObject._Value.ApplyNewValue(TSourceObject);
      }
    }

    /// <summary>
    /// Reads the slider's pending NewValue and sets it as EQViewModel9._Value's pending value.
    /// </summary>
    private void MainModel_Binding76_Calculate()
    {
      EQViewModel TSourceObject = EQViewModel9;
      TSourceObject._Value.SetNewValue(TSourceObject, _EQSlider10_Value.NewValue);
    }

    /// <summary>
    /// Coercing handler on the slider. It recomputes EQViewModel9._Value's pending value.
    /// </summary>
    private static void MainModel_Binding76_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding76_Calculate();
    }

    /// <summary>
    /// Changing handler. It fetches EQViewModel9 through the MainModel in Parameter when called and
    /// prepares its _Value.
    /// </summary>
    private static void MainModel_Binding76_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EQViewModel TSourceObject = ((MainModel)Parameter).EQViewModel9;

      TSourceObject._Value.BeforeApplyNewValue(TSourceObject);
    }

    /// <summary>
    /// Changed handler. It commits EQViewModel9._Value after the slider has changed.
    /// </summary>
    private static void MainModel_Binding76_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EQViewModel TSourceObject = ((MainModel)Parameter).EQViewModel9;

      TSourceObject._Value.ApplyNewValue(TSourceObject);
    }

    /// <summary>
    /// Tears down the binding that feeds _BASSModel from UserParamViewModels on the 2→1 step. Its
    /// callbacks sit on the collection's _Items property.
    /// </summary>
    private void MainModel_Binding77_DecrementDependencyCounter()
    {
      if (MainModel_Binding77_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        TSourceObject._Items.RemoveCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Coercing, MainModel_Binding77_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding77_Parameter0_Coercing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Changing, MainModel_Binding77_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding77_Parameter0_Changing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Changed, MainModel_Binding77_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding77_Parameter0_Changed_CallbackHandle = 0;

        // A reference-type _BASSModel is returned to its DefaultValue, so it no longer keeps the
        // entry taken from the item list.
        if (_BASSModel.IsReferenceType)
          _BASSModel.SetValue(this, _BASSModel.DefaultValue);
      }
    }

    /// <summary>
    /// Activates the _BASSModel binding. It subscribes to UserParamViewModels._Items on the 1→2
    /// step, then seeds, prepares and commits _BASSModel.
    /// </summary>
    private void MainModel_Binding77_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding77_DependencyCounter;

      if (DependencyCounter == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        MainModel_Binding77_Parameter0_Coercing_CallbackHandle = TSourceObject._Items.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding77_Parameter0_Changing_CallbackHandle = TSourceObject._Items.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding77_Parameter0_Changed_CallbackHandle = TSourceObject._Items.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding77_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        this.MainModel_Binding77_Calculate();
        this._BASSModel.BeforeApplyNewValue(this);
        this._BASSModel.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Picks element 0 of the pending item list, or null when the list is null or empty. The guard
    /// 0 &gt;= Count means Count must be at least 1: Count 0 gives null, and Count 3 gives
    /// NewValue[0]. The null test comes first, so Count is never read from a null list.
    /// </summary>
    private void MainModel_Binding77_Calculate()
    {
      this._BASSModel.SetNewValue(this, UserParamViewModels._Items.NewValue == null || 0 >= UserParamViewModels._Items.NewValue.Count ? null : UserParamViewModels._Items.NewValue[0]);
    }

    /// <summary>
    /// Coercing handler on _Items. It recomputes _BASSModel's pending value from the pending list.
    /// </summary>
    private static void MainModel_Binding77_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding77_Calculate();
    }

    /// <summary>
    /// Changing handler. It prepares _BASSModel as the item list starts to change.
    /// </summary>
    private static void MainModel_Binding77_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._BASSModel.BeforeApplyNewValue(TObject);
    }

    /// <summary>
    /// Changed handler. It commits _BASSModel's pending value.
    /// </summary>
    private static void MainModel_Binding77_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._BASSModel.ApplyNewValue(TObject);
    }

    /// <summary>
    /// Tears down the binding that feeds _DETAILModel from UserParamViewModels._Items on the 2→1
    /// step.
    /// </summary>
    private void MainModel_Binding78_DecrementDependencyCounter()
    {
      if (MainModel_Binding78_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        TSourceObject._Items.RemoveCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Coercing, MainModel_Binding78_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding78_Parameter0_Coercing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Changing, MainModel_Binding78_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding78_Parameter0_Changing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Changed, MainModel_Binding78_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding78_Parameter0_Changed_CallbackHandle = 0;

        // Resets a reference-type _DETAILModel to its DefaultValue after unsubscribing.
        if (_DETAILModel.IsReferenceType)
          _DETAILModel.SetValue(this, _DETAILModel.DefaultValue);
      }
    }

    /// <summary>
    /// Activates the _DETAILModel binding. Its order matches the other list bindings: subscribe,
    /// compute, prepare, then commit.
    /// </summary>
    private void MainModel_Binding78_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding78_DependencyCounter;

      if (DependencyCounter == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        MainModel_Binding78_Parameter0_Coercing_CallbackHandle = TSourceObject._Items.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding78_Parameter0_Changing_CallbackHandle = TSourceObject._Items.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding78_Parameter0_Changed_CallbackHandle = TSourceObject._Items.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding78_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        this.MainModel_Binding78_Calculate();
        this._DETAILModel.BeforeApplyNewValue(this);
        this._DETAILModel.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Uses the same guard with index 1. Count 1 yields null because 1 &gt;= 1, while Count 2
    /// yields NewValue[1]. Each of the four models is filled only once the list is long enough to
    /// reach its position.
    /// </summary>
    private void MainModel_Binding78_Calculate()
    {
      this._DETAILModel.SetNewValue(this, UserParamViewModels._Items.NewValue == null || 1 >= UserParamViewModels._Items.NewValue.Count ? null : UserParamViewModels._Items.NewValue[1]);
    }

    /// <summary>
    /// Coercing handler. It recomputes _DETAILModel from the pending item list.
    /// </summary>
    private static void MainModel_Binding78_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding78_Calculate();
    }

    /// <summary>
    /// Changing handler. It prepares _DETAILModel.
    /// </summary>
    private static void MainModel_Binding78_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._DETAILModel.BeforeApplyNewValue(TObject);
    }

    /// <summary>
    /// Changed handler. It commits _DETAILModel.
    /// </summary>
    private static void MainModel_Binding78_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._DETAILModel.ApplyNewValue(TObject);
    }

    /// <summary>
    /// Tears down the binding that feeds _VOICEModel from UserParamViewModels._Items on the 2→1
    /// step.
    /// </summary>
    private void MainModel_Binding79_DecrementDependencyCounter()
    {
      if (MainModel_Binding79_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        TSourceObject._Items.RemoveCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Coercing, MainModel_Binding79_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding79_Parameter0_Coercing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Changing, MainModel_Binding79_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding79_Parameter0_Changing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Changed, MainModel_Binding79_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding79_Parameter0_Changed_CallbackHandle = 0;

        // Resets a reference-type _VOICEModel to its DefaultValue after unsubscribing.
        if (_VOICEModel.IsReferenceType)
          _VOICEModel.SetValue(this, _VOICEModel.DefaultValue);
      }
    }

    /// <summary>
    /// Activates the _VOICEModel binding on the 1→2 step of its counter.
    /// </summary>
    private void MainModel_Binding79_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding79_DependencyCounter;

      if (DependencyCounter == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        MainModel_Binding79_Parameter0_Coercing_CallbackHandle = TSourceObject._Items.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding79_Parameter0_Changing_CallbackHandle = TSourceObject._Items.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding79_Parameter0_Changed_CallbackHandle = TSourceObject._Items.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding79_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        this.MainModel_Binding79_Calculate();
        this._VOICEModel.BeforeApplyNewValue(this);
        this._VOICEModel.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Index 2 needs at least three entries. Count 2 gives null, and Count 3 gives NewValue[2].
    /// </summary>
    private void MainModel_Binding79_Calculate()
    {
      this._VOICEModel.SetNewValue(this, UserParamViewModels._Items.NewValue == null || 2 >= UserParamViewModels._Items.NewValue.Count ? null : UserParamViewModels._Items.NewValue[2]);
    }

    /// <summary>
    /// Coercing handler. It recomputes _VOICEModel from the pending item list.
    /// </summary>
    private static void MainModel_Binding79_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding79_Calculate();
    }

    /// <summary>
    /// Changing handler. It prepares _VOICEModel.
    /// </summary>
    private static void MainModel_Binding79_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._VOICEModel.BeforeApplyNewValue(TObject);
    }

    /// <summary>
    /// Changed handler. It commits _VOICEModel.
    /// </summary>
    private static void MainModel_Binding79_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      MainModel TObject = (MainModel)Parameter;

      TObject._VOICEModel.ApplyNewValue(TObject);
    }

    /// <summary>
    /// Tears down the binding that feeds _SURROUNDModel from UserParamViewModels._Items on the 2→1
    /// step.
    /// </summary>
    private void MainModel_Binding80_DecrementDependencyCounter()
    {
      if (MainModel_Binding80_DependencyCounter-- == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        TSourceObject._Items.RemoveCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Coercing, MainModel_Binding80_Parameter0_Coercing_CallbackHandle, this, false);
        MainModel_Binding80_Parameter0_Coercing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Changing, MainModel_Binding80_Parameter0_Changing_CallbackHandle, this, false);
        MainModel_Binding80_Parameter0_Changing_CallbackHandle = 0;
        TSourceObject._Items.RemoveChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Changed, MainModel_Binding80_Parameter0_Changed_CallbackHandle, this, false);
        MainModel_Binding80_Parameter0_Changed_CallbackHandle = 0;

        // Resets a reference-type _SURROUNDModel to its DefaultValue after unsubscribing.
        if (_SURROUNDModel.IsReferenceType)
          _SURROUNDModel.SetValue(this, _SURROUNDModel.DefaultValue);
      }
    }

    /// <summary>
    /// Activates the _SURROUNDModel binding on the 1→2 step, then seeds, prepares and commits it.
    /// </summary>
    private void MainModel_Binding80_IncrementDependencyCounter()
    {
      int DependencyCounter = ++MainModel_Binding80_DependencyCounter;

      if (DependencyCounter == 2)
      {
        BindableCollection<ModelBase, UserParamViewModel> TSourceObject = UserParamViewModels;

        MainModel_Binding80_Parameter0_Coercing_CallbackHandle = TSourceObject._Items.AddCoercing<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
        MainModel_Binding80_Parameter0_Changing_CallbackHandle = TSourceObject._Items.AddChanging<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Changing, this, false, CallbackAddPosition.Last);
        MainModel_Binding80_Parameter0_Changed_CallbackHandle = TSourceObject._Items.AddChanged<IPropertyOwner>(TSourceObject, _MainModel_Binding80_Parameter0_Changed, this, false, CallbackAddPosition.Last);

        this.MainModel_Binding80_Calculate();
        this._SURROUNDModel.BeforeApplyNewValue(this);
        this._SURROUNDModel.ApplyNewValue(this);
      }
    }

    /// <summary>
    /// Index 3 needs at least four entries. Count 3 gives null, and Count 4 gives NewValue[3].
    /// </summary>
    private void MainModel_Binding80_Calculate()
    {
      this._SURROUNDModel.SetNewValue(this, UserParamViewModels._Items.NewValue == null || 3 >= UserParamViewModels._Items.NewValue.Count ? null : UserParamViewModels._Items.NewValue[3]);
    }

    /// <summary>
    /// Coercing handler. It recomputes _SURROUNDModel from the pending item list.
    /// </summary>
    private static void MainModel_Binding80_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      ((MainModel)Parameter).MainModel_Binding80_Calculate();
    }
  }
}
