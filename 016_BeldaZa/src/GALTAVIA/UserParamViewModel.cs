/*
 * Wraps one TALLALIO.UserParamViewModel as a bindable object, so that Value and the engine
 * parameter's value stay equal in both directions. Assigning SECOMNUW_UserParamViewModel moves the
 * engine change subscription to the new parameter. From then on, an engine change is copied into
 * Value while the UpdatingFromEngine flag is set, and the model's own ValueChanged handler writes
 * user changes back only while that flag is clear. Part1StaticInitialize wires the Value and Index
 * descriptors to their per-instance cores and registers them in the type info, and Part1Initialize
 * gives each instance's cores their descriptors. InitializeHandlerPool hands one typed pool to
 * both this class and its base.
 */
using System;
using Brinenia.Framework;
using TALLALIO;

namespace GALTAVIA
{
    /// <summary>
    /// One engine user parameter (a slider of the effects endpoint) as the scene model binds it:
    /// Value follows the engine's TALLALIO.UserParamViewModel both ways, Index is its place in the
    /// model's list. Base of EQViewModel.
    /// </summary>
    internal class UserParamViewModel : PropertyOwnerBase, IDisposable
    {
        /// <summary>
        /// Hides the base pool field with the typed pool; InitializeHandlerPool sets this field and
        /// the base field to the same object.
        /// </summary>
        protected new UserParamViewModel._IPropertyHandlerPool_ PropertyHandlerPool;

        private TALLALIO.UserParamViewModel _SECOMNUW_UserParamViewModel;
        /// <summary>
        /// The token returned by AddChanged; it must be passed back to RemoveChanged to take the
        /// subscription off.
        /// </summary>
        private long SECOMNUW_ValueChangedToken;
        /// <summary>
        /// True only while SECOMNUW_ValueChanged is copying the engine value in, so that
        /// UserParamViewModel_ValueChanged does not send that value back to the engine.
        /// </summary>
        private bool UpdatingFromEngine;

        private BindablePropertyCore<double> ValuePropertyCore;
        /// <summary>
        /// Shared descriptor for Value, with a default of 0 and marked XmlIgnore.
        /// </summary>
        public static BindableProperty<double> ValueProperty = new BindableProperty<double>(typeof(UserParamViewModel), nameof(Value), default(double), BindablePropertyFlags.XmlIgnore);
        public double Value { get => ValuePropertyCore.Value; set => ValuePropertyCore.SetValue(this, value); }
        /// <summary>
        /// These events put handlers on Value's core lists with ValueProperty as the descriptor;
        /// Reset and Set go to the core itself, the other four go to its Inner part.
        /// </summary>
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueCoercing { add => ValuePropertyCore.Inner.AddCoercing<UserParamViewModel>(this, ValueProperty, value, null, true, CallbackAddPosition.Last); remove => ValuePropertyCore.Inner.RemoveCoercing<UserParamViewModel>(this, ValueProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueChanging { add => ValuePropertyCore.Inner.AddChanging<UserParamViewModel>(this, ValueProperty, value, null, false, CallbackAddPosition.Last); remove => ValuePropertyCore.Inner.RemoveChanging<UserParamViewModel>(this, ValueProperty, value, null, true); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueChanged { add => ValuePropertyCore.Inner.AddChanged<UserParamViewModel>(this, ValueProperty, value, null, true, CallbackAddPosition.Last); remove => ValuePropertyCore.Inner.RemoveChanged<UserParamViewModel>(this, ValueProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueListenerCountChanged { add => ValuePropertyCore.Inner.AddListenerCountChanged<UserParamViewModel>(this, ValueProperty, value, null, true, CallbackAddPosition.Last); remove => ValuePropertyCore.Inner.RemoveListenerCountChanged<UserParamViewModel>(this, ValueProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueReset { add => ValuePropertyCore.AddReset<UserParamViewModel>(this, value, null, CallbackAddPosition.Last); remove => ValuePropertyCore.RemoveReset<UserParamViewModel>(this, value, null); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> ValueSet { add => ValuePropertyCore.AddSet<UserParamViewModel>(this, value, null, CallbackAddPosition.Last); remove => ValuePropertyCore.RemoveSet<UserParamViewModel>(this, value, null); }
        /// <summary>
        /// Returns the field's storage by reference, so a caller works on this instance's core
        /// directly.
        /// </summary>
        public ref BindablePropertyCore<double> _Value => ref ValuePropertyCore;

        private BindablePropertyCore<int> IndexPropertyCore;
        public static BindableProperty<int> IndexProperty = new BindableProperty<int>(typeof(UserParamViewModel), nameof(Index), default(int), BindablePropertyFlags.XmlIgnore);
        public int Index { get => IndexPropertyCore.Value; set => IndexPropertyCore.SetValue(this, value); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexCoercing { add => IndexPropertyCore.Inner.AddCoercing<UserParamViewModel>(this, IndexProperty, value, null, true, CallbackAddPosition.Last); remove => IndexPropertyCore.Inner.RemoveCoercing<UserParamViewModel>(this, IndexProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexChanging { add => IndexPropertyCore.Inner.AddChanging<UserParamViewModel>(this, IndexProperty, value, null, false, CallbackAddPosition.Last); remove => IndexPropertyCore.Inner.RemoveChanging<UserParamViewModel>(this, IndexProperty, value, null, true); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexChanged { add => IndexPropertyCore.Inner.AddChanged<UserParamViewModel>(this, IndexProperty, value, null, true, CallbackAddPosition.Last); remove => IndexPropertyCore.Inner.RemoveChanged<UserParamViewModel>(this, IndexProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexListenerCountChanged { add => IndexPropertyCore.Inner.AddListenerCountChanged<UserParamViewModel>(this, IndexProperty, value, null, true, CallbackAddPosition.Last); remove => IndexPropertyCore.Inner.RemoveListenerCountChanged<UserParamViewModel>(this, IndexProperty, value, null, false); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexReset { add => IndexPropertyCore.AddReset<UserParamViewModel>(this, value, null, CallbackAddPosition.Last); remove => IndexPropertyCore.RemoveReset<UserParamViewModel>(this, value, null); }
        public event BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> IndexSet { add => IndexPropertyCore.AddSet<UserParamViewModel>(this, value, null, CallbackAddPosition.Last); remove => IndexPropertyCore.RemoveSet<UserParamViewModel>(this, value, null); }
        public ref BindablePropertyCore<int> _Index => ref IndexPropertyCore;

        /// <summary>
        /// Each instance listens to its own ValueChanged event; this is how edits made on this side
        /// reach the engine.
        /// </summary>
        public UserParamViewModel()
        {
            ValueChanged += UserParamViewModel_ValueChanged;
        }

        /// <summary>The engine parameter this one stands for.</summary>
        public TALLALIO.UserParamViewModel SECOMNUW_UserParamViewModel
        {
            get => _SECOMNUW_UserParamViewModel;
            // Takes the handler off the old engine parameter using the stored token, then
            // subscribes to the new one; assigning null only detaches. Value is not copied from
            // the new parameter here and stays as it is until the engine next raises a change.
            set
            {
                if (_SECOMNUW_UserParamViewModel != null)
                    _SECOMNUW_UserParamViewModel._Value.RemoveChanged(SECOMNUW_ValueChanged, SECOMNUW_ValueChangedToken, false);
                _SECOMNUW_UserParamViewModel = value;
                if (value != null)
                    SECOMNUW_ValueChangedToken = value._Value.AddChanged(SECOMNUW_ValueChanged, true);
            }
        }

        /// <summary>
        /// Minimum and Maximum read 0.0 while no engine parameter is attached.
        /// </summary>
        public double Minimum => SECOMNUW_UserParamViewModel?.Minimum ?? 0.0;

        public double Maximum => SECOMNUW_UserParamViewModel?.Maximum ?? 0.0;

        public string Title => SECOMNUW_UserParamViewModel?.Title;

        private void SECOMNUW_ValueChanged(object Target, CallReason CallReason)
        {
            // The flag is set before Value is assigned, because that assignment raises
            // ValueChanged synchronously inside this call.
            UpdatingFromEngine = true;
            try
            {
                // Relies on the engine parameter being non-null, which holds because this handler
                // is only subscribed while a parameter is attached.
                Value = SECOMNUW_UserParamViewModel.Value;
            }
            finally
            {
                // Clearing the flag in finally keeps it from staying set if the assignment throws;
                // if it stayed set, later user edits would never be written to the engine.
                UpdatingFromEngine = false;
            }
        }

        private static void UserParamViewModel_ValueChanged(UserParamViewModel Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Example: if the engine changes to 0.5, Value becomes 0.5 and this check skips
            // because the flag is set. If a user then sets 0.7, the flag is clear and 0.5 differs
            // from 0.7, so the engine is set to 0.7; when both values already match, nothing is
            // written.
            if (!Owner.UpdatingFromEngine && Owner.SECOMNUW_UserParamViewModel != null && Owner.SECOMNUW_UserParamViewModel.Value != Owner.Value)
                Owner.SECOMNUW_UserParamViewModel.Value = Owner.Value;
        }

        public virtual void Dispose()
        {
            // Goes through the property setter, so the engine change handler is removed.
            SECOMNUW_UserParamViewModel = null;
        }

        public override IPropertyOwner CreateInstance()
        {
            return new UserParamViewModel();
        }

        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            // The base runs first, so the base class's properties come before Value and Index in
            // TypeInfo.Properties.
            base.Part1StaticInitialize(TypeInfo);
            // GetCore and GetInnerCore map any owner of this type to its own core field; they are
            // what the shared static descriptor uses to reach per-instance storage.
            ValueProperty.GetCore = (m, p) => ref ((UserParamViewModel)m).ValuePropertyCore;
            ValueProperty.GetInnerCore = (m, p) => ref ((UserParamViewModel)m).ValuePropertyCore.Inner;
            ValueProperty.Equals = (a, b) => Equals(a, b);
            ValueProperty.Equals2 = (a, b) => Equals(a, b);
            IndexProperty.GetCore = (m, p) => ref ((UserParamViewModel)m).IndexPropertyCore;
            IndexProperty.GetInnerCore = (m, p) => ref ((UserParamViewModel)m).IndexPropertyCore.Inner;
            IndexProperty.Equals = (a, b) => Equals(a, b);
            IndexProperty.Equals2 = (a, b) => Equals(a, b);
            TypeInfo.Properties.Add(ValueProperty);
            TypeInfo.Properties.Add(IndexProperty);
            // The whole list is indexed by name, base entries included; if two properties share a
            // name, the later entry wins.
            foreach (var Property in TypeInfo.Properties)
                TypeInfo.PropertyByName[Property.Name] = Property;
        }

        protected override void Part1Initialize()
        {
            // Each core is bound to its descriptor before the base part of initialization runs.
            ValuePropertyCore.Initialize(ValueProperty);
            IndexPropertyCore.Initialize(IndexProperty);
            base.Part1Initialize();
        }

        protected void InitializeHandlerPool(UserParamViewModel._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            // The typed field is set before the base call, so this class and its base hold the
            // same pool object.
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool(PropertyHandlerPool);
        }

        protected override void InitializeHandlerPool()
        {
            // The pool's Owner is this instance.
            InitializeHandlerPool(new _PropertyHandlerPool_<UserParamViewModel>() { Owner = this });
        }

        /// <summary>
        /// Combines the base pool contract with handler operations whose owner is typed as
        /// UserParamViewModel.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason>
        {
        }

        protected new class _PropertyHandlerPool_<TOwner> : PropertyOwnerBase._PropertyHandlerPool_<TOwner>, _IPropertyHandlerPool_ where TOwner : UserParamViewModel
        {
            /// <summary>
            /// These overloads accept handlers typed for UserParamViewModel and pass them on to the
            /// base pool's methods unchanged.
            /// </summary>
            public int FindCallback(ref CallbackList Handlers, BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }

            public int Add(ref CallbackList Handlers, BindableHandler<UserParamViewModel, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }
    }
}
