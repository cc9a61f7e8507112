using System;
using System.Diagnostics;
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
#if NUC_DIST
using NUC;
#endif

namespace BeldaZa
{
    internal sealed partial
    class MainModel
        : ModelBase, IMainModel
    {
        ///////////////////////////////////////////////////////////////
        // for RTA
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<RTACapture> _RTACapture
            => ref RTACapturePropertyCore;

        //////////////////////////////////////////////////////////////
        // IsPowerOn

        public bool IsPowerOn
        {
            [DebuggerHidden] get => IsPowerOnPropertyCore.Value;
            [DebuggerHidden] set => IsPowerOnPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnCoercing
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.Inner.AddCoercing(this, IsPowerOnProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.Inner.RemoveCoercing(this, IsPowerOnProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnChanging
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.Inner.AddChanging(this, IsPowerOnProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.Inner.RemoveChanging(this, IsPowerOnProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnChanged
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.Inner.AddChanged(this, IsPowerOnProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.Inner.RemoveChanged(this, IsPowerOnProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnReset
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnSet
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> IsPowerOnListenerCountChanged
        {
            [DebuggerHidden] add => IsPowerOnPropertyCore.Inner.AddListenerCountChanged(this, IsPowerOnProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IsPowerOnPropertyCore.Inner.RemoveListenerCountChanged(this, IsPowerOnProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsPowerOn
            => ref IsPowerOnPropertyCore;

        /////////////////////////////////////////////////////////////////////
        // EnableInput

        public bool EnableInput
        {
            [DebuggerHidden] get => EnableInputPropertyCore.Value;
            [DebuggerHidden] set => EnableInputPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputCoercing
        {
            [DebuggerHidden] add => EnableInputPropertyCore.Inner.AddCoercing(this, EnableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.Inner.RemoveCoercing(this, EnableInputProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputChanging
        {
            [DebuggerHidden] add => EnableInputPropertyCore.Inner.AddChanging(this, EnableInputProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.Inner.RemoveChanging(this, EnableInputProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputChanged
        {
            [DebuggerHidden] add => EnableInputPropertyCore.Inner.AddChanged(this, EnableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.Inner.RemoveChanged(this, EnableInputProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputReset
        {
            [DebuggerHidden] add => EnableInputPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputSet
        {
            [DebuggerHidden] add => EnableInputPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EnableInputListenerCountChanged
        {
            [DebuggerHidden] add => EnableInputPropertyCore.Inner.AddListenerCountChanged(this, EnableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EnableInputPropertyCore.Inner.RemoveListenerCountChanged(this, EnableInputProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EnableInput
            => ref EnableInputPropertyCore;

        /////////////////////////////////////////////////////////////////////
        // DisableInput

        public bool DisableInput
        {
            [DebuggerHidden] get => DisableInputPropertyCore.Value;
            [DebuggerHidden] set => DisableInputPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputCoercing
        {
            [DebuggerHidden] add => DisableInputPropertyCore.Inner.AddCoercing(this, DisableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.Inner.RemoveCoercing(this, DisableInputProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputChanging
        {
            [DebuggerHidden] add => DisableInputPropertyCore.Inner.AddChanging(this, DisableInputProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.Inner.RemoveChanging(this, DisableInputProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputChanged
        {
            [DebuggerHidden] add => DisableInputPropertyCore.Inner.AddChanged(this, DisableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.Inner.RemoveChanged(this, DisableInputProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputReset
        {
            [DebuggerHidden] add => DisableInputPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputSet
        {
            [DebuggerHidden] add => DisableInputPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> DisableInputListenerCountChanged
        {
            [DebuggerHidden] add => DisableInputPropertyCore.Inner.AddListenerCountChanged(this, DisableInputProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => DisableInputPropertyCore.Inner.RemoveListenerCountChanged(this, DisableInputProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _DisableInput
            => ref DisableInputPropertyCore;


        /////////////////////////////////////////////////////////////////////
        // PowerButton1_IsChecked

        public bool PowerButton1_IsChecked
        {
            [DebuggerHidden] get => PowerButton1_IsCheckedPropertyCore.Value;
            [DebuggerHidden] set => PowerButton1_IsCheckedPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedCoercing
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.Inner.AddCoercing(this, PowerButton1_IsCheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.Inner.RemoveCoercing(this, PowerButton1_IsCheckedProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedChanging
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.Inner.AddChanging(this, PowerButton1_IsCheckedProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.Inner.RemoveChanging(this, PowerButton1_IsCheckedProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedChanged
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.Inner.AddChanged(this, PowerButton1_IsCheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.Inner.RemoveChanged(this, PowerButton1_IsCheckedProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedReset
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedSet
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsCheckedListenerCountChanged
        {
            [DebuggerHidden] add => PowerButton1_IsCheckedPropertyCore.Inner.AddListenerCountChanged(this, PowerButton1_IsCheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged(this, PowerButton1_IsCheckedProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _PowerButton1_IsChecked
            => ref PowerButton1_IsCheckedPropertyCore;


        /////////////////////////////////////////////////////////////////////
        // PowerButton1_IsUnchecked

        public bool PowerButton1_IsUnchecked
        {
            [DebuggerHidden] get => PowerButton1_IsUncheckedPropertyCore.Value;
            [DebuggerHidden] set => PowerButton1_IsUncheckedPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedCoercing
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.Inner.AddCoercing(this, PowerButton1_IsUncheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.Inner.RemoveCoercing(this, PowerButton1_IsUncheckedProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedChanging
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.Inner.AddChanging(this, PowerButton1_IsUncheckedProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.Inner.RemoveChanging(this, PowerButton1_IsUncheckedProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedChanged
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.Inner.AddChanged(this, PowerButton1_IsUncheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.Inner.RemoveChanged(this, PowerButton1_IsUncheckedProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedReset
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedSet
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> PowerButton1_IsUncheckedListenerCountChanged
        {
            [DebuggerHidden] add => PowerButton1_IsUncheckedPropertyCore.Inner.AddListenerCountChanged(this, PowerButton1_IsUncheckedProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => PowerButton1_IsUncheckedPropertyCore.Inner.RemoveListenerCountChanged(this, PowerButton1_IsUncheckedProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _PowerButton1_IsUnchecked
            => ref PowerButton1_IsUncheckedPropertyCore;


        /////////////////////////////////////////////////////////////////////
        // EQSlider_IsEnabled

        public bool EQSlider_IsEnabled
        {
            [DebuggerHidden] get => EQSlider_IsEnabledPropertyCore.Value;
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledCoercing
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.Inner.AddCoercing(this, EQSlider_IsEnabledProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.Inner.RemoveCoercing(this, EQSlider_IsEnabledProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledChanging
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.Inner.AddChanging(this, EQSlider_IsEnabledProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.Inner.RemoveChanging(this, EQSlider_IsEnabledProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledChanged
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.Inner.AddChanged(this, EQSlider_IsEnabledProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.Inner.RemoveChanged(this, EQSlider_IsEnabledProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledReset
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.RemoveReset(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledSet
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.AddSet(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.RemoveSet(this,
                value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> EQSlider_IsEnabledListenerCountChanged
        {
            [DebuggerHidden] add => EQSlider_IsEnabledPropertyCore.Inner.AddListenerCountChanged(this, EQSlider_IsEnabledProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => EQSlider_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider_IsEnabledProperty,
                value, null, false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EQSlider_IsEnabled
            => ref EQSlider_IsEnabledPropertyCore;




        /////////////////////////////////////////////////////////////////////
        // TabButtonEQ_IsVisible

        public Boolean TabButtonEQ_IsVisible
        {
            [DebuggerHidden] get => TabButtonEQ_IsVisiblePropertyCore.Value;
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> TabButtonEQ_IsVisibleCoercing
        {
            [DebuggerHidden] add => TabButtonEQ_IsVisiblePropertyCore.Inner.AddCoercing(this, TabButtonEQ_IsVisibleProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => TabButtonEQ_IsVisiblePropertyCore.Inner.RemoveCoercing(this, TabButtonEQ_IsVisibleProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> TabButtonEQ_IsVisibleChanging
        {
            [DebuggerHidden] add => TabButtonEQ_IsVisiblePropertyCore.Inner.AddChanging(this, TabButtonEQ_IsVisibleProperty,
                value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => TabButtonEQ_IsVisiblePropertyCore.Inner.RemoveChanging(this, TabButtonEQ_IsVisibleProperty,
                value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> TabButtonEQ_IsVisibleChanged
        {
            [DebuggerHidden] add => TabButtonEQ_IsVisiblePropertyCore.Inner.AddChanged(this, TabButtonEQ_IsVisibleProperty,
                value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => TabButtonEQ_IsVisiblePropertyCore.Inner.RemoveChanged(this, TabButtonEQ_IsVisibleProperty,
                value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty,
            PropertyHandlerCallReason> TabButtonEQ_IsVisibleReset
        {
            [DebuggerHidden] add => TabButtonEQ_IsVisiblePropertyCore.AddReset(this,
                value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => TabButtonEQ_IsVisiblePropertyCore.RemoveReset(this,
                value, null);
        }
    }
}
