/*
 * Keeps MainModel's bass and detail sliders in step with the _Value properties of BASSModel and
 * DETAILModel, and builds a percentage text from the bass slider's value and range. Each binding
 * has an increment and a decrement method that attach or detach three callbacks on its source
 * property when a dependency counter crosses a threshold. The callbacks carry this MainModel as
 * their Parameter, so the static handlers can cast back to it. A coercing callback recalculates
 * the target's pending value, and the changing and changed callbacks drive the target's
 * BeforeApplyNewValue and ApplyNewValue. Bindings 81 and 84 copy model to slider, and 82 and 85
 * copy slider back to model.
 */
namespace BeldaZa
{
    using TALLALIO;
    using GALTAVIA;
    using UserParamViewModel = GALTAVIA.UserParamViewModel;
    using Brinenia.Framework;
    using System;
    using System.Linq;
    using System.Windows;

    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>MainModel_Binding80計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding80_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._SURROUNDModel.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding80計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding80_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._SURROUNDModel.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding81ダブルディスパッチフック割り当て数を1減らして、必要ならばディスパッチフック割り当てを解除します</summary>
        void MainModel_Binding81_DecrementDependencyCounter()
        {
            // The post-decrement compares the old value, so detaching happens only on the call
            // that takes the counter from 2 to 1. For example, 3→2 does nothing, 2→1 removes the
            // callbacks, and a later 1→0 does nothing.
            if(MainModel_Binding81_DependencyCounter--==2)
            {
                // BASSModel is read again here, and the callbacks are removed from its _Value
                // using the handles stored when they were added.
                var Owner=BASSModel;
                // Removal runs in the same order as attachment: coercing, then changing, then
                // changed. Each removal passes the handle returned by the matching Add call.
                Owner._Value.RemoveCoercing<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Coercing,MainModel_Binding81_Parameter0_Coercing_CallbackHandle,this,false);
                // Each handle is set to 0 right after its removal, so no handle from a detached
                // registration stays in the field.
                MainModel_Binding81_Parameter0_Coercing_CallbackHandle=0;
                Owner._Value.RemoveChanging<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Changing,MainModel_Binding81_Parameter0_Changing_CallbackHandle,this,false);
                MainModel_Binding81_Parameter0_Changing_CallbackHandle=0;
                Owner._Value.RemoveChanged<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Changed,MainModel_Binding81_Parameter0_Changed_CallbackHandle,this,false);
                MainModel_Binding81_Parameter0_Changed_CallbackHandle=0;
                // Only a reference-typed slider value is put back to its DefaultValue after
                // detaching. A value-typed one keeps the last value copied into it.
                if(_BASSSlider_Value.IsReferenceType)
                    _BASSSlider_Value.SetValue<MainModel>(this,this._BASSSlider_Value.DefaultValue);
            }
        }
        /// <summary>MainModel_Binding81ダブルディスパッチフック割り当て数を1増やして、必要ならばディスパッチフック割り当てを行います</summary>
        void MainModel_Binding81_IncrementDependencyCounter()
        {
            // The pre-increment means attaching happens only on the call that brings the counter
            // exactly to 2. For example, 1→2 attaches, while 2→3 and any later increments leave
            // the existing registration alone.
            if((++MainModel_Binding81_DependencyCounter)==2)
            {
                var Owner=BASSModel;
                // Each Add returns the handle that the decrement later needs to remove the same
                // callback. Passing this as the Parameter lets the static handlers cast back to
                // MainModel, and CallbackAddPosition.Last places the new callbacks after any
                // already on the property.
                MainModel_Binding81_Parameter0_Coercing_CallbackHandle=Owner._Value.AddCoercing<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding81_Parameter0_Changing_CallbackHandle=Owner._Value.AddChanging<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding81_Parameter0_Changed_CallbackHandle=Owner._Value.AddChanged<IPropertyOwner>(Owner,_MainModel_Binding81_Parameter0_Changed,this,false,CallbackAddPosition.Last);
                // Right after attaching, the slider is recalculated and both apply phases run, so
                // it matches the model's current pending value without waiting for the model to
                // change.
                MainModel_Binding81_Calculate();
                _BASSSlider_Value.BeforeApplyNewValue<MainModel>(this);
                // BeforeApplyNewValue runs before ApplyNewValue, the same order that the changing
                // and changed callbacks use.
                _BASSSlider_Value.ApplyNewValue<MainModel>(this);
            }
        }
        /// <summary>MainModel_Binding81の再計算を行います</summary>
        void MainModel_Binding81_Calculate()
        {
            // Copies the model's pending NewValue, not a committed value, into the slider's
            // pending value. It runs from the model's coercing phase, before the changing and
            // changed callbacks drive the slider's two apply steps.
            _BASSSlider_Value.SetNewValue<MainModel>(this,BASSModel._Value.NewValue);
        }

        /// <summary>MainModel_Binding81計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding81_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding81_Calculate();}

        /// <summary>MainModel_Binding81計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding81_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_Value.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding81計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding81_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_Value.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding82ダブルディスパッチフック割り当て数を1減らして、必要ならばディスパッチフック割り当てを解除します</summary>
        void MainModel_Binding82_DecrementDependencyCounter()
        {
            // Uses the same 2→1 threshold as binding 81, but the callbacks are removed from
            // _BASSSlider_Value, which this MainModel owns. No reset follows, so BASSModel's value
            // keeps whatever was last written into it.
            if(MainModel_Binding82_DependencyCounter--==2)
            {
                _BASSSlider_Value.RemoveCoercing<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Coercing,MainModel_Binding82_Parameter0_Coercing_CallbackHandle,this,false);
                MainModel_Binding82_Parameter0_Coercing_CallbackHandle=0;
                _BASSSlider_Value.RemoveChanging<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Changing,MainModel_Binding82_Parameter0_Changing_CallbackHandle,this,false);
                MainModel_Binding82_Parameter0_Changing_CallbackHandle=0;
                _BASSSlider_Value.RemoveChanged<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Changed,MainModel_Binding82_Parameter0_Changed_CallbackHandle,this,false);
                MainModel_Binding82_Parameter0_Changed_CallbackHandle=0;
            }
        }
        /// <summary>MainModel_Binding82ダブルディスパッチフック割り当て数を1増やして、必要ならばディスパッチフック割り当てを行います</summary>
        void MainModel_Binding82_IncrementDependencyCounter()
        {
            // Works in the reverse direction from binding 81: the callbacks go on the slider value
            // and BASSModel's _Value is the target. Together the two bindings carry a change in
            // either direction.
            if((++MainModel_Binding82_DependencyCounter)==2)
            {
                MainModel_Binding82_Parameter0_Coercing_CallbackHandle=_BASSSlider_Value.AddCoercing<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding82_Parameter0_Changing_CallbackHandle=_BASSSlider_Value.AddChanging<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding82_Parameter0_Changed_CallbackHandle=_BASSSlider_Value.AddChanged<IPropertyOwner>(this,_MainModel_Binding82_Parameter0_Changed,this,false,CallbackAddPosition.Last);
                // BASSModel is fetched after attaching. Its _Value is applied with
                // UserParamViewModel as the generic owner type, matching the owner passed in,
                // where the slider calls use MainModel.
                var Owner=BASSModel;
                MainModel_Binding82_Calculate();
                Owner._Value.BeforeApplyNewValue<UserParamViewModel>(Owner);
                Owner._Value.ApplyNewValue<UserParamViewModel>(Owner);
            }
        }
        /// <summary>MainModel_Binding82の再計算を行います</summary>
        void MainModel_Binding82_Calculate()
        {
            var Owner=BASSModel;
            // Writes the slider's pending value into BASSModel's pending value. BASSModel is
            // looked up on every call, so the write goes to whatever object the property returns
            // at that moment.
            Owner._Value.SetNewValue<UserParamViewModel>(Owner,_BASSSlider_Value.NewValue);
        }

        /// <summary>MainModel_Binding82計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding82_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding82_Calculate();}

        /// <summary>MainModel_Binding82計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding82_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){var Owner2=((MainModel)Parameter).BASSModel;Owner2._Value.BeforeApplyNewValue<UserParamViewModel>(Owner2);}

        /// <summary>MainModel_Binding82計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding82_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){var Owner2=((MainModel)Parameter).BASSModel;Owner2._Value.ApplyNewValue<UserParamViewModel>(Owner2);}

        /// <summary>MainModel_Binding83ダブルディスパッチフック割り当て数を1減らして、必要ならばディスパッチフック割り当てを解除します</summary>
        void MainModel_Binding83_DecrementDependencyCounter()
        {
            // Binding 83 detaches only when its counter falls from 4 to 3, not from 2 to 1. It
            // removes nine callbacks, three from each of its inputs: slider value, minimum and
            // maximum.
            if(MainModel_Binding83_DependencyCounter--==4)
            {
                _BASSSlider_Value.RemoveCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Coercing,MainModel_Binding83_Parameter1_Coercing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter1_Coercing_CallbackHandle=0;
                _BASSSlider_Value.RemoveChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Changing,MainModel_Binding83_Parameter1_Changing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter1_Changing_CallbackHandle=0;
                _BASSSlider_Value.RemoveChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Changed,MainModel_Binding83_Parameter1_Changed_CallbackHandle,this,false);
                MainModel_Binding83_Parameter1_Changed_CallbackHandle=0;
                // The minimum's callbacks use their own Parameter2 delegates and handles, separate
                // from the value's Parameter1 ones.
                _BASSSlider_Minimum.RemoveCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Coercing,MainModel_Binding83_Parameter2_Coercing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter2_Coercing_CallbackHandle=0;
                _BASSSlider_Minimum.RemoveChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Changing,MainModel_Binding83_Parameter2_Changing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter2_Changing_CallbackHandle=0;
                _BASSSlider_Minimum.RemoveChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Changed,MainModel_Binding83_Parameter2_Changed_CallbackHandle,this,false);
                MainModel_Binding83_Parameter2_Changed_CallbackHandle=0;
                // The maximum's callbacks are the Parameter3 set and are removed last.
                _BASSSlider_Maximum.RemoveCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Coercing,MainModel_Binding83_Parameter3_Coercing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter3_Coercing_CallbackHandle=0;
                _BASSSlider_Maximum.RemoveChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Changing,MainModel_Binding83_Parameter3_Changing_CallbackHandle,this,false);
                MainModel_Binding83_Parameter3_Changing_CallbackHandle=0;
                _BASSSlider_Maximum.RemoveChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Changed,MainModel_Binding83_Parameter3_Changed_CallbackHandle,this,false);
                MainModel_Binding83_Parameter3_Changed_CallbackHandle=0;
                // The percentage text is reset to its DefaultValue only when IsReferenceType
                // reports true for that property.
                if(_BASSSlider_ValuePercentageText.IsReferenceType)
                    _BASSSlider_ValuePercentageText.SetValue<MainModel>(this,this._BASSSlider_ValuePercentageText.DefaultValue);
            }
        }
        /// <summary>MainModel_Binding83ダブルディスパッチフック割り当て数を1増やして、必要ならばディスパッチフック割り当てを行います</summary>
        void MainModel_Binding83_IncrementDependencyCounter()
        {
            // Only the call that brings the counter exactly to 4 attaches. For example, 3→4 adds
            // all nine callbacks, and 4→5 adds none.
            if((++MainModel_Binding83_DependencyCounter)==4)
            {
                MainModel_Binding83_Parameter1_Coercing_CallbackHandle=_BASSSlider_Value.AddCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter1_Changing_CallbackHandle=_BASSSlider_Value.AddChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter1_Changed_CallbackHandle=_BASSSlider_Value.AddChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter1_Changed,this,false,CallbackAddPosition.Last);
                // The minimum and maximum are inputs as well, so changing only the slider's range
                // also rebuilds the text through the same coercing, changing and changed path.
                MainModel_Binding83_Parameter2_Coercing_CallbackHandle=_BASSSlider_Minimum.AddCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter2_Changing_CallbackHandle=_BASSSlider_Minimum.AddChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter2_Changed_CallbackHandle=_BASSSlider_Minimum.AddChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter2_Changed,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter3_Coercing_CallbackHandle=_BASSSlider_Maximum.AddCoercing<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter3_Changing_CallbackHandle=_BASSSlider_Maximum.AddChanging<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding83_Parameter3_Changed_CallbackHandle=_BASSSlider_Maximum.AddChanged<IPropertyOwner>(this,_MainModel_Binding83_Parameter3_Changed,this,false,CallbackAddPosition.Last);
                // The text is computed and applied once at attach time, so it reflects the current
                // value and range straight away.
                MainModel_Binding83_Calculate();
                _BASSSlider_ValuePercentageText.BeforeApplyNewValue<MainModel>(this);
                _BASSSlider_ValuePercentageText.ApplyNewValue<MainModel>(this);
            }
        }
        /// <summary>MainModel_Binding83の再計算を行います</summary>
        void MainModel_Binding83_Calculate()
        {
            // MapValue receives the pending value, minimum and maximum plus the bounds 0 and 100.
            // Its result is rounded with Math.Round's default round-half-to-even, clamped to
            // 0..100, then formatted with the current culture and given a "%" suffix. For example,
            // 42.6 gives "43%", 42.5 gives "42%", 117 gives "100%" and -3 gives "0%". A NaN passes
            // through both Min and Max unchanged.
            _BASSSlider_ValuePercentageText.SetNewValue<MainModel>(this,System.Math.Max(0d,System.Math.Min(100d,System.Math.Round(MapValue(_BASSSlider_Value.NewValue,_BASSSlider_Minimum.NewValue,_BASSSlider_Maximum.NewValue,0d,100d)))).ToString()+"%");
        }

        /// <summary>MainModel_Binding83計算パラメーター1の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter1_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding83_Calculate();}

        /// <summary>MainModel_Binding83計算パラメーター1の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter1_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding83計算パラメーター1の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter1_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding83計算パラメーター2の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter2_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding83_Calculate();}

        /// <summary>MainModel_Binding83計算パラメーター2の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter2_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding83計算パラメーター2の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter2_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding83計算パラメーター3の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter3_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding83_Calculate();}

        /// <summary>MainModel_Binding83計算パラメーター3の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter3_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding83計算パラメーター3の変更通知処理メソッドです</summary>
        static void MainModel_Binding83_Parameter3_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._BASSSlider_ValuePercentageText.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding84ダブルディスパッチフック割り当て数を1減らして、必要ならばディスパッチフック割り当てを解除します</summary>
        void MainModel_Binding84_DecrementDependencyCounter()
        {
            // Same counting as binding 81, but for DETAILModel and the detail slider: callbacks
            // come off only when the counter goes from 2 to 1.
            if(MainModel_Binding84_DependencyCounter--==2)
            {
                // DETAILModel is read at detach time to find the _Value property whose callbacks
                // are removed.
                var Owner=DETAILModel;
                Owner._Value.RemoveCoercing<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Coercing,MainModel_Binding84_Parameter0_Coercing_CallbackHandle,this,false);
                MainModel_Binding84_Parameter0_Coercing_CallbackHandle=0;
                Owner._Value.RemoveChanging<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Changing,MainModel_Binding84_Parameter0_Changing_CallbackHandle,this,false);
                MainModel_Binding84_Parameter0_Changing_CallbackHandle=0;
                Owner._Value.RemoveChanged<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Changed,MainModel_Binding84_Parameter0_Changed_CallbackHandle,this,false);
                MainModel_Binding84_Parameter0_Changed_CallbackHandle=0;
                // As with the bass slider, only a reference-typed detail slider value is reset to
                // its DefaultValue.
                if(_DETAILSlider_Value.IsReferenceType)
                    _DETAILSlider_Value.SetValue<MainModel>(this,this._DETAILSlider_Value.DefaultValue);
            }
        }
        /// <summary>MainModel_Binding84ダブルディスパッチフック割り当て数を1増やして、必要ならばディスパッチフック割り当てを行います</summary>
        void MainModel_Binding84_IncrementDependencyCounter()
        {
            // Attaches on the step from 1 to 2, then syncs the detail slider from DETAILModel's
            // current pending value.
            if((++MainModel_Binding84_DependencyCounter)==2)
            {
                var Owner=DETAILModel;
                MainModel_Binding84_Parameter0_Coercing_CallbackHandle=Owner._Value.AddCoercing<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding84_Parameter0_Changing_CallbackHandle=Owner._Value.AddChanging<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding84_Parameter0_Changed_CallbackHandle=Owner._Value.AddChanged<IPropertyOwner>(Owner,_MainModel_Binding84_Parameter0_Changed,this,false,CallbackAddPosition.Last);
                // Calculate runs first, so the BeforeApplyNewValue and ApplyNewValue calls that
                // follow act on the value just copied in.
                MainModel_Binding84_Calculate();
                _DETAILSlider_Value.BeforeApplyNewValue<MainModel>(this);
                _DETAILSlider_Value.ApplyNewValue<MainModel>(this);
            }
        }
        /// <summary>MainModel_Binding84の再計算を行います</summary>
        void MainModel_Binding84_Calculate()
        {
            // Copies DETAILModel's pending value into the detail slider's pending value during
            // DETAILModel's coercing phase.
            _DETAILSlider_Value.SetNewValue<MainModel>(this,DETAILModel._Value.NewValue);
        }

        /// <summary>MainModel_Binding84計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding84_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding84_Calculate();}

        /// <summary>MainModel_Binding84計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding84_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._DETAILSlider_Value.BeforeApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding84計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding84_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter)._DETAILSlider_Value.ApplyNewValue<MainModel>((MainModel)Parameter);}

        /// <summary>MainModel_Binding85ダブルディスパッチフック割り当て数を1減らして、必要ならばディスパッチフック割り当てを解除します</summary>
        void MainModel_Binding85_DecrementDependencyCounter()
        {
            // Mirrors binding 82 for the detail slider. The callbacks come off
            // _DETAILSlider_Value, and DETAILModel's value is not reset afterwards.
            if(MainModel_Binding85_DependencyCounter--==2)
            {
                _DETAILSlider_Value.RemoveCoercing<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Coercing,MainModel_Binding85_Parameter0_Coercing_CallbackHandle,this,false);
                MainModel_Binding85_Parameter0_Coercing_CallbackHandle=0;
                _DETAILSlider_Value.RemoveChanging<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Changing,MainModel_Binding85_Parameter0_Changing_CallbackHandle,this,false);
                MainModel_Binding85_Parameter0_Changing_CallbackHandle=0;
                _DETAILSlider_Value.RemoveChanged<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Changed,MainModel_Binding85_Parameter0_Changed_CallbackHandle,this,false);
                MainModel_Binding85_Parameter0_Changed_CallbackHandle=0;
            }
        }
        /// <summary>MainModel_Binding85ダブルディスパッチフック割り当て数を1増やして、必要ならばディスパッチフック割り当てを行います</summary>
        void MainModel_Binding85_IncrementDependencyCounter()
        {
            // Reverse of binding 84: callbacks on the detail slider push its value back into
            // DETAILModel.
            if((++MainModel_Binding85_DependencyCounter)==2)
            {
                MainModel_Binding85_Parameter0_Coercing_CallbackHandle=_DETAILSlider_Value.AddCoercing<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Coercing,this,false,CallbackAddPosition.Last);
                MainModel_Binding85_Parameter0_Changing_CallbackHandle=_DETAILSlider_Value.AddChanging<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Changing,this,false,CallbackAddPosition.Last);
                MainModel_Binding85_Parameter0_Changed_CallbackHandle=_DETAILSlider_Value.AddChanged<IPropertyOwner>(this,_MainModel_Binding85_Parameter0_Changed,this,false,CallbackAddPosition.Last);
                // DETAILModel is fetched only after the callbacks are attached. Both apply phases
                // then run on its _Value with UserParamViewModel as the owner type.
                var Owner=DETAILModel;
                MainModel_Binding85_Calculate();
                Owner._Value.BeforeApplyNewValue<UserParamViewModel>(Owner);
                Owner._Value.ApplyNewValue<UserParamViewModel>(Owner);
            }
        }
        /// <summary>MainModel_Binding85の再計算を行います</summary>
        void MainModel_Binding85_Calculate()
        {
            var Owner=DETAILModel;
            // Sets DETAILModel's pending value from the slider's pending value. The changing and
            // changed callbacks then drive the model's own apply phases.
            Owner._Value.SetNewValue<UserParamViewModel>(Owner,_DETAILSlider_Value.NewValue);
        }

        /// <summary>MainModel_Binding85計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding85_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){((MainModel)Parameter).MainModel_Binding85_Calculate();}

        /// <summary>MainModel_Binding85計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding85_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){var Owner2=((MainModel)Parameter).DETAILModel;Owner2._Value.BeforeApplyNewValue<UserParamViewModel>(Owner2);}

        /// <summary>MainModel_Binding85計算パラメーター0の変更通知処理メソッドです</summary>
        static void MainModel_Binding85_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason){var Owner2=((MainModel)Parameter).DETAILModel;Owner2._Value.ApplyNewValue<UserParamViewModel>(Owner2);}

    }
}
