using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
namespace BeldaZa
{
    #line default
    #line hidden
    internal sealed partial class MainModel : global::GALTAVIA.ModelBase
    {
#pragma warning disable 1591



        #region EQViewModel6 Property Core
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQViewModel6"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6ListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel6.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel6Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel6.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel6Property, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<GALTAVIA.EQViewModel> _EQViewModel6
        {
            get
            {
                return ref EQViewModel6PropertyCore;
            }
        }
        #endregion // End EQViewModel6 Property Core
        #region EQViewModel7 Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7Coercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7Changing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7Changed
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7Reset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7Set
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQViewModel7"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel7ListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel7.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel7.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel7Property, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<GALTAVIA.EQViewModel> _EQViewModel7
        {
            get
            {
                return ref EQViewModel7PropertyCore;
            }
        }
        #line 286 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQViewModel7">EQViewModel7</see> of this <see cref="MainModel" />.
        /// </summary>
        public GALTAVIA.EQViewModel EQViewModel7
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQViewModel7PropertyCore.Value;
            }
        }
        #endregion // End EQViewModel7 Property Core
        #region EQViewModel8 Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8Coercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8Changing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8Changed
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8Reset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8Set
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQViewModel8"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel8ListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel8.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel8.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel8Property, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<GALTAVIA.EQViewModel> _EQViewModel8
        {
            get
            {
                return ref EQViewModel8PropertyCore;
            }
        }
        #line 289 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQViewModel8">EQViewModel8</see> of this <see cref="MainModel" />.
        /// </summary>
        public GALTAVIA.EQViewModel EQViewModel8
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQViewModel8PropertyCore.Value;
            }
        }
        #endregion // End EQViewModel8 Property Core
        #region EQViewModel9 Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9Coercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9Changing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9Changed
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9Reset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9Set
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQViewModel9"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel9ListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQViewModel9.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQViewModel9.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQViewModel9Property, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<GALTAVIA.EQViewModel> _EQViewModel9
        {
            get
            {
                return ref EQViewModel9PropertyCore;
            }
        }
        #line 192 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQViewModel9">EQViewModel9</see> of this <see cref="MainModel" />.
        /// </summary>
        public GALTAVIA.EQViewModel EQViewModel9
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQViewModel9PropertyCore.Value;
            }
        }
        #endregion // End EQViewModel9 Property Core
#pragma warning restore 1591
        #line default
        #line hidden
        #line 303 "Automata/MainModel.cs"
        #region EQSlider1_Value Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueReset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueSet
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQSlider1_Value"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_ValueListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Value.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Value.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_ValueProperty, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _EQSlider1_Value
        {
            get
            {
                return ref EQSlider1_ValuePropertyCore;
            }
        }
        #line 302 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQSlider1_Value">EQSlider1_Value</see> of this <see cref="MainModel" />.
        /// </summary>
        /// <contract>
        /// <param name="value">Sets the value of the Declared property</param>
        /// </contract>
        public double EQSlider1_Value
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQSlider1_ValuePropertyCore.Value;
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                EQSlider1_ValuePropertyCore.SetValue( this, value );
            }
        }
        #endregion // End EQSlider1_Value Property Core
        #region EQSlider1_Minimum Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumReset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumSet
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQSlider1_Minimum"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MinimumListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Minimum.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Minimum.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_MinimumProperty, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _EQSlider1_Minimum
        {
            get
            {
                return ref EQSlider1_MinimumPropertyCore;
            }
        }
        #line 303 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQSlider1_Minimum">EQSlider1_Minimum</see> of this <see cref="MainModel" />.
        /// </summary>
        /// <contract>
        /// <param name="value">Sets the value of the Declared property</param>
        /// </contract>
        public double EQSlider1_Minimum
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQSlider1_MinimumPropertyCore.Value;
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                EQSlider1_MinimumPropertyCore.SetValue( this, value );
            }
        }
        #endregion // End EQSlider1_Minimum Property Core
        #region EQSlider1_Maximum Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumReset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property has been initially set.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumSet
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.AddSet<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.RemoveSet<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        /// <summary>
        /// Event raised whenever the number of listeners to the <see cref="global::BeldaZa.MainModel.EQSlider1_Maximum"/> property changes.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider1_MaximumListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                _EQSlider1_Maximum.Inner.AddListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                _EQSlider1_Maximum.Inner.RemoveListenerCountChanged<global::BeldaZa.MainModel>( this, EQSlider1_MaximumProperty, value, null, false );
            }
        }
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _EQSlider1_Maximum
        {
            get
            {
                return ref EQSlider1_MaximumPropertyCore;
            }
        }
        #line 304 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQSlider1_Maximum">EQSlider1_Maximum</see> of this <see cref="MainModel" />.
        /// </summary>
        /// <contract>
        /// <param name="value">Sets the value of the Declared property</param>
        /// </contract>
        public double EQSlider1_Maximum
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQSlider1_MaximumPropertyCore.Value;
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                EQSlider1_MaximumPropertyCore.SetValue( this, value );
            }
        }
        #endregion // End EQSlider1_Maximum Property Core
        #region EQSlider2_Value Property Core
        /// <summary>
        /// Event raised whenever custom code attempts to coerce the value of the <see cref="global::BeldaZa.MainModel.EQSlider2_Value"/> property.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EQSlider2_ValuePropertyCore.Inner.AddCoercing<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EQSlider2_ValuePropertyCore.Inner.RemoveCoercing<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised prior to the value of the <see cref="global::BeldaZa.MainModel.EQSlider2_Value"/> property being changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EQSlider2_ValuePropertyCore.Inner.AddChanging<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, false, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EQSlider2_ValuePropertyCore.Inner.RemoveChanging<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, true );
            }
        }
        /// <summary>
        /// Event raised after the value of the <see cref="global::BeldaZa.MainModel.EQSlider2_Value"/> property has been changed.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EQSlider2_ValuePropertyCore.Inner.AddChanged<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, true, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EQSlider2_ValuePropertyCore.Inner.RemoveChanged<global::BeldaZa.MainModel>( this, EQSlider2_ValueProperty, value, null, false );
            }
        }
        /// <summary>
        /// Event raised whenever the value of the <see cref="global::BeldaZa.MainModel.EQSlider2_Value"/> property has been reset.
        /// </summary>
        public event BindableHandler<global::BeldaZa.MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueReset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EQSlider2_ValuePropertyCore.AddReset<global::BeldaZa.MainModel>( this, value, null, CallbackAddPosition.Last );
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EQSlider2_ValuePropertyCore.RemoveReset<global::BeldaZa.MainModel>( this, value, null );
            }
        }
        #line 305 "Automata/MainModel.cs"
        /// <summary>
        /// Gets the value of the Declared property <see cref="EQSlider2_Value">EQSlider2_Value</see> of this <see cref="MainModel" />.
        /// </summary>
        /// <contract>
        /// <param name="value">Sets the value of the Declared property</param>
        /// </contract>
        public double EQSlider2_Value
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return EQSlider2_ValuePropertyCore.Value;
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                EQSlider2_ValuePropertyCore.SetValue( this, value );
            }
        }
        #endregion // End EQSlider2_Value Property Core
    }
    #line hidden
    #line default
}
