/*
 * Represents one parameter, selected by UserParamID, as a bindable view model and converts between
 * its display Value, bounded by Minimum and Maximum, and the 0-to-1 fraction that the
 * SEAPOENDPOINT reads and writes. Notifying properties live in per-type property objects that
 * commit a change in three steps: stage the new value, run the before-apply step, then apply it.
 * Connector handlers mirror EndpointInfo and APOEndpoint between this instance and its parent
 * ViewModel in both directions, with one handler per step. UpdateValue pulls the parameter in from
 * the endpoint with the write-back flag lowered, while UserParamViewModel_ValueChanged pushes
 * edits out and asks the parent to refresh its status. Adding and removing PropertyChanged
 * handlers keeps ListenerCount and IsListenedTo current.
 */
using System;
using System.ComponentModel;

namespace TALLALIO
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    #region Definitions

    public sealed partial class UserParamViewModel : global::TALLALIO.IWrappableViewModel
    {
        #region Backing variables
        /// <summary>
        /// Number of PropertyChanged subscriptions, counted by the event's add and remove accessors
        /// and committed through the three steps so that its own listeners are notified.
        /// </summary>
        internal IntProperty __ListenerCount;
        /// <summary>
        /// Written only as 1, when an add moves the count up from zero, and as 0, when a remove
        /// brings the count back to exactly zero.
        /// </summary>
        internal IntProperty __IsListenedTo;
        /// <summary>
        /// Display value of the parameter; UserParamViewModel_ValueChanged reads it to compute the
        /// fraction sent to the endpoint, and UpdateValue(float) writes it.
        /// </summary>
        internal DoubleProperty __Value;
        /// <summary>
        /// Parent view model; the connector handlers and both update paths dereference its value,
        /// and UpdateStatus is called on it after each transfer.
        /// </summary>
        internal ViewModelProperty __ViewModel;
        /// <summary>
        /// Marshalled as a single byte; a plain field with no change notification.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)] private bool __IsUWPHosted;
        private IViewModelWrapperProvider __Provider;
        private IViewModelWrapper __Wrapper;
        /// <summary>
        /// The five fields below are plain fields: assigning them raises no notification and starts
        /// no conversion.
        /// </summary>
        private USER_PARAM_ID __UserParamID;
        private string __Title;
        [MarshalAs(UnmanagedType.U1)] private bool __CanSetUserParameter;
        /// <summary>
        /// Minimum and Maximum bound Value; their difference is the divisor when Value is turned
        /// into a fraction and the multiplier when a fraction is turned back.
        /// </summary>
        private double __Minimum;
        private double __Maximum;
        /// <summary>
        /// Local copy of the parent's EndpointInfo, kept in step with it by the connector handlers
        /// further down.
        /// </summary>
        internal EndpointInfoProperty __EndpointInfo;
        /// <summary>
        /// Tokens for the ToTarget connector registrations on EndpointInfo, one for each of the
        /// three steps, passed by reference to the Add and Remove methods of the property objects.
        /// </summary>
        private long bindable_property_connector_ToTarget_EndpointInfo_CoercingToken;
        private long bindable_property_connector_ToTarget_EndpointInfo_ChangingToken;
        private long bindable_property_connector_ToTarget_EndpointInfo_ChangedToken;
        /// <summary>
        /// Tokens for the ToSource connector registrations on EndpointInfo, one for each step.
        /// </summary>
        private long bindable_property_connector_ToSource_EndpointInfo_CoercingToken;
        private long bindable_property_connector_ToSource_EndpointInfo_ChangingToken;
        private long bindable_property_connector_ToSource_EndpointInfo_ChangedToken;
        /// <summary>
        /// Endpoint whose GetUserParameter and SetUserParameter carry the parameter as a float
        /// fraction; the connector handlers mirror it with the parent's APOEndpoint.
        /// </summary>
        internal UserParamProperty __APOEndpoint;
        /// <summary>
        /// Tokens for the ToTarget connector registrations on APOEndpoint.
        /// </summary>
        private long bindable_property_connector_ToTarget_APOEndpoint_CoercingToken;
        private long bindable_property_connector_ToTarget_APOEndpoint_ChangingToken;
        private long bindable_property_connector_ToTarget_APOEndpoint_ChangedToken;
        /// <summary>
        /// Tokens for the ToSource connector registrations on APOEndpoint.
        /// </summary>
        private long bindable_property_connector_ToSource_APOEndpoint_CoercingToken;
        private long bindable_property_connector_ToSource_APOEndpoint_ChangingToken;
        private long bindable_property_connector_ToSource_APOEndpoint_ChangedToken;
        /// <summary>
        /// Tokens for this view model's own handlers on the ViewModel, EndpointInfo, APOEndpoint
        /// and Value properties.
        /// </summary>
        private long UserParamViewModel_ViewModelChangingToken;
        private long UserParamViewModel_ViewModelChangedToken;
        private long UserParamViewModel_EndpointInfoChangingToken;
        private long UserParamViewModel_EndpointInfoChangedToken;
        private long UserParamViewModel_APOEndpointChangingToken;
        private long UserParamViewModel_APOEndpointChangedToken;
        private long UserParamViewModel_ValueChangedToken;
        #endregion

        #region Properties

        /// <summary>
        /// The setter runs all three commit steps on the property object; the getter returns only
        /// the committed value, never a staged one.
        /// </summary>
        public int ListenerCount
        {
            set
            {
                var property = this.__ListenerCount;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__ListenerCount.Value;
            }
        }

        /// <summary>
        /// Exposes the property object itself, so callers can subscribe to it or drive its steps
        /// one at a time through INotifyingProperty.
        /// </summary>
        public INotifyingProperty _ListenerCount
        {
            get
            {
                return this.__ListenerCount;
            }
        }

        /// <summary>
        /// Holds 0 or 1 and goes through the same three-step commit as ListenerCount.
        /// </summary>
        public int IsListenedTo
        {
            set
            {
                var property = this.__IsListenedTo;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__IsListenedTo.Value;
            }
        }

        public INotifyingProperty _IsListenedTo
        {
            get
            {
                return this.__IsListenedTo;
            }
        }

        /// <summary>
        /// Assigning here neither converts nor clamps the number; only UpdateValue(float) keeps
        /// Value within Minimum and Maximum.
        /// </summary>
        public global::System.Double Value
        {
            set
            {
                var property = this.__Value;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__Value.Value;
            }
        }

        public INotifyingProperty _Value
        {
            get
            {
                return this.__Value;
            }
        }

        /// <summary>
        /// Replacing the parent goes through the three steps; the connector handlers use whatever
        /// parent is in __ViewModel at the moment they run.
        /// </summary>
        public global::TALLALIO.ViewModel ViewModel
        {
            set
            {
                var property = this.__ViewModel;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__ViewModel.Value;
            }
        }

        public INotifyingProperty _ViewModel
        {
            get
            {
                return this.__ViewModel;
            }
        }

        /// <summary>
        /// Gets or sets whether this view model is hosted in UWP.
        /// </summary>
        public global::System.Boolean IsUWPHosted 
        {
            // Plain assignment with no notification; both Initialize overloads reset it to false.
            set
            {
                this.__IsUWPHosted = value;
            }
            get
            {
                return this.__IsUWPHosted;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:IsUWPHosted"/>property.
        /// </summary>
        public global::System.Boolean IsUWPHosted_DefaultValue 
        {
            get
            {
                return __IsUWPHosted_DefaultValue;
            }
        }

        /// <summary>
        /// Static defaults are shared by all instances and are only reported through the matching
        /// _DefaultValue getters.
        /// </summary>
        private static bool __IsUWPHosted_DefaultValue = false;

        /// <summary>
        /// Gets or sets an <see cref="T:IViewModelWrapperProvider"/> instance which provides the <see cref="P:Wrapper"/> instance for binding this view model.        
        /// </summary>
        public IViewModelWrapperProvider Provider 
        {
            get
            {
                return this.__Provider;
            }
            set
            {
                // Setting Provider alone fetches no Wrapper; Initialize(Provider) does that.
                this.__Provider = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:Provider"/>property.
        /// </summary>
        public IViewModelWrapperProvider Provider_DefaultValue 
        {
            get
            {
                return __Provider_DefaultValue;
            }
        }

        private static IViewModelWrapperProvider __Provider_DefaultValue = null;
             
        /// <summary>
        /// Gets or sets an <see cref="P:Wrapper"/> instance under which this view model is bound.        
        /// </summary>
        public IViewModelWrapper Wrapper 
        {
            get
            {
                return this.__Wrapper;
            }
            set
            {
                // Assigning here does not point Wrapper.ViewModel back at this instance; only
                // Initialize(Provider) links the two both ways.
                this.__Wrapper = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:Wrapper"/>property.
        /// </summary>
        public IViewModelWrapper Wrapper_DefaultValue 
        {
            get
            {
                return __Wrapper_DefaultValue;
            }
        }

        private static IViewModelWrapper __Wrapper_DefaultValue = null;
             
        /// <summary>
        /// Gets or sets a <see cref="T:USER_PARAM_ID"/> that specifies the user parameter to be set.        
        /// </summary>
        public USER_PARAM_ID UserParamID 
        {
            get
            {
                return this.__UserParamID;
            }
            set
            {
                // Selects which parameter GetUserParameter and SetUserParameter address; changing
                // it leaves Value unchanged until UpdateValue runs again.
                this.__UserParamID = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:UserParamID"/>property.
        /// </summary>
        public USER_PARAM_ID UserParamID_DefaultValue 
        {
            get
            {
                return __UserParamID_DefaultValue;
            }
        }

        /// <summary>
        /// UNKNOWN is the value reported as the default parameter id.
        /// </summary>
        private static USER_PARAM_ID __UserParamID_DefaultValue = USER_PARAM_ID.UNKNOWN;
             
        /// <summary>
        /// Gets or sets the title of the parameter.        
        /// </summary>
        public string Title 
        {
            get
            {
                return this.__Title;
            }
            set
            {
                // Raises no notification, so bound views are not told of a new title.
                this.__Title = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:Title"/>property.
        /// </summary>
        public string Title_DefaultValue 
        {
            get
            {
                return __Title_DefaultValue;
            }
        }

        private static string __Title_DefaultValue = "";
             
        /// <summary>
        /// Indicates whether or not to call setUserParameter function
        /// </summary>
        public global::System.Boolean CanSetUserParameter 
        {
            set
            {
                // UpdateValue(float) overwrites this flag and leaves it true after every run in
                // which a parent ViewModel is set.
                this.__CanSetUserParameter = value;
            }
            get
            {
                return this.__CanSetUserParameter;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:CanSetUserParameter"/>property.
        /// </summary>
        public global::System.Boolean CanSetUserParameter_DefaultValue 
        {
            get
            {
                return __CanSetUserParameter_DefaultValue;
            }
        }

        private static bool __CanSetUserParameter_DefaultValue = false;
             
        /// <summary>
        /// Indicates the minimum value of the parameter.
        /// </summary>
        public global::System.Double Minimum 
        {
            get
            {
                return this.__Minimum;
            }
            set
            {
                // Changing a bound does not rescale the current Value; the next conversion in
                // either direction uses the new span.
                this.__Minimum = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:Minimum"/>property.
        /// </summary>
        public global::System.Double Minimum_DefaultValue 
        {
            get
            {
                return __Minimum_DefaultValue;
            }
        }

        /// <summary>
        /// UserParamViewModel_ValueChanged divides by Maximum minus Minimum, so it expects the two
        /// bounds to differ; with both at their default of 0 they do not.
        /// </summary>
        private static double __Minimum_DefaultValue = 0;
             
        /// <summary>
        /// Indicates the maximum value of the parameter.
        /// </summary>
        public global::System.Double Maximum 
        {
            get
            {
                return this.__Maximum;
            }
            set
            {
                // A plain field like Minimum: no notification is raised and Value is not
                // re-clamped.
                this.__Maximum = value;
            }
        }
             
        /// <summary>
        /// Gets the default value of <see cref="P:Maximum"/>property.
        /// </summary>
        public global::System.Double Maximum_DefaultValue 
        {
            get
            {
                return __Maximum_DefaultValue;
            }
        }

        private static double __Maximum_DefaultValue = 0;

        /// <summary>
        /// The setter commits only this instance's copy; the ToSource connector handlers are what
        /// carry a value to the parent.
        /// </summary>
        public global::TALLALIO.EndpointInfo EndpointInfo
        {
            set
            {
                var property = this.__EndpointInfo;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__EndpointInfo.Value;
            }
        }

        public INotifyingProperty _EndpointInfo
        {
            get
            {
                return this.__EndpointInfo;
            }
        }

        /// <summary>
        /// First step of copying the parent's EndpointInfo into this instance: stages the parent's
        /// staged NewValue, not its committed Value, on the local property. Expects
        /// __ViewModel.Value to be non-null.
        /// </summary>
        private void bindable_property_connector_ToTarget_EndpointInfo_Coercing(global::System.Object Target, CallReason callReason)
        {
            this.__EndpointInfo._SetNewValue(this.__ViewModel.Value.__EndpointInfo.NewValue);
        }

        /// <summary>
        /// Runs the local before-apply step; it comes after the Coercing handler, which has already
        /// staged the value.
        /// </summary>
        private void bindable_property_connector_ToTarget_EndpointInfo_Changing(global::System.Object Target, CallReason callReason)
        {
            this.__EndpointInfo._BeforeApplyNewValue();
        }

        /// <summary>
        /// Commits the staged value and completes the copy from parent to child.
        /// </summary>
        private void bindable_property_connector_ToTarget_EndpointInfo_Changed(global::System.Object Target, CallReason callReason)
        {
            this.__EndpointInfo._ApplyNewValue();
        }

        /// <summary>
        /// Reverse direction: stages this instance's NewValue on the parent's EndpointInfo
        /// property, again reading through __ViewModel.Value without a null check.
        /// </summary>
        private void bindable_property_connector_ToSource_EndpointInfo_Coercing(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__EndpointInfo._SetNewValue(this.__EndpointInfo.NewValue);
        }

        /// <summary>
        /// Runs the parent's before-apply step for the value staged by the handler above.
        /// </summary>
        private void bindable_property_connector_ToSource_EndpointInfo_Changing(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__EndpointInfo._BeforeApplyNewValue();
        }

        /// <summary>
        /// Commits on the parent, finishing the copy from child to parent.
        /// </summary>
        private void bindable_property_connector_ToSource_EndpointInfo_Changed(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__EndpointInfo._ApplyNewValue();
        }

        /// <summary>
        /// Commits only the local copy, in the same way as EndpointInfo.
        /// </summary>
        public global::TALLALIO.SEAPOENDPOINT APOEndpoint
        {
            set
            {
                var property = this.__APOEndpoint;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get
            {
                return this.__APOEndpoint.Value;
            }
        }

        public INotifyingProperty _APOEndpoint
        {
            get
            {
                return this.__APOEndpoint;
            }
        }

        /// <summary>
        /// Stages the parent's staged APOEndpoint on this instance; expects __ViewModel.Value to be
        /// non-null.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOEndpoint_Coercing(global::System.Object Target, CallReason callReason)
        {
            this.__APOEndpoint._SetNewValue(this.__ViewModel.Value.__APOEndpoint.NewValue);
        }

        /// <summary>
        /// Runs the local before-apply step after the Coercing handler has staged the value.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOEndpoint_Changing(global::System.Object Target, CallReason callReason)
        {
            this.__APOEndpoint._BeforeApplyNewValue();
        }

        /// <summary>
        /// Commits the parent's endpoint locally, after which UpdateValue() and
        /// UserParamViewModel_ValueChanged use it.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOEndpoint_Changed(global::System.Object Target, CallReason callReason)
        {
            this.__APOEndpoint._ApplyNewValue();
        }

        /// <summary>
        /// Reverse direction: stages this instance's NewValue on the parent's APOEndpoint property.
        /// </summary>
        private void bindable_property_connector_ToSource_APOEndpoint_Coercing(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__APOEndpoint._SetNewValue(this.__APOEndpoint.NewValue);
        }

        /// <summary>
        /// Runs the parent's before-apply step for the staged endpoint.
        /// </summary>
        private void bindable_property_connector_ToSource_APOEndpoint_Changing(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__APOEndpoint._BeforeApplyNewValue();
        }

        /// <summary>
        /// Commits the endpoint on the parent.
        /// </summary>
        private void bindable_property_connector_ToSource_APOEndpoint_Changed(global::System.Object Target, CallReason callReason)
        {
            this.__ViewModel.Value.__APOEndpoint._ApplyNewValue();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes this view model instance with the specified parameters.        
        /// </summary>
        /// <param name="Provider">
        /// An <see cref="T:IViewModelWrapperProvider"/> instance which provides view model with <see cref="P:Wrapper"/> through which
        /// this view model is bound.
        /// </param>
        /// <param name="ViewModel">
        /// Corresponding ViewModel value.
        /// </param>
        /// <param name="UserParamID">
        /// Corresponding USER_PARAM_ID value.
        /// </param>
        /// <param name="Minimum">
        /// Corresponding double value.
        /// </param>
        /// <param name="Maximum">
        /// Corresponding double value.
        /// </param>
        /// <param name="Title">
        /// Corresponding System.String value.
        /// </param>
        private void Initialize(IViewModelWrapperProvider Provider, global::TALLALIO.ViewModel ViewModel, USER_PARAM_ID UserParamID, double Minimum, double Maximum, global::System.String Title)
        {
            // Resets IsUWPHosted before the provider overload, which resets it a second time.
            this.IsUWPHosted = false;
            // Binds the wrapper first, so Wrapper.ViewModel already points here when the parent
            // assignment below notifies its listeners.
            this.Initialize(Provider);
            // The parent is assigned through the three steps so its handlers run. The remaining
            // fields are set afterwards as plain assignments, so anything reacting to the parent
            // change still sees the old UserParamID, Minimum, Maximum and Title.
            var property = this.__ViewModel;
            property._SetNewValue(ViewModel);
            property._BeforeApplyNewValue();
            property._ApplyNewValue();
            // No UpdateValue call follows, so Value keeps its previous number until one is made.
            this.__UserParamID = UserParamID;
            this.__Minimum = Minimum;
            this.__Maximum = Maximum;
            this.__Title = Title;
        }

        /// <summary>
        /// Initializes this view model instance with given <see cref="T:IViewModelWrapperProvider"/> instance.
        /// </summary>
        /// <param name="Provider">
        /// An <see cref="T:IViewModelWrapperProvider"/> instance which provides view model with <see cref="P:Wrapper"/> through which
        /// this view model is bound.
        /// </param>
        private void Initialize(IViewModelWrapperProvider Provider)
        {
            this.IsUWPHosted = false;
            // With a null provider the Wrapper is left as it was rather than cleared.
            this.Provider = Provider;
            if(this.Provider != null)
            {
                this.Wrapper = this.Provider.GetWrapper(this);
            }
            // Points any wrapper present, including one set earlier, back at this instance.
            if(this.Wrapper != null)
            {
                this.Wrapper.ViewModel = this;
            }
        }

        #endregion

        #region Non-generated pieces of code
        /// <summary>
        /// Turns the display Value into the fraction the endpoint takes, writes it for UserParamID,
        /// then asks the parent to refresh. The ratio is r = (Value - Minimum) / (Maximum -
        /// Minimum), and it is held to the range 0 to 1.
        /// </summary>
        private void UserParamViewModel_ValueChanged(object Target, CallReason callReason)
        {
            // False while UpdateValue(float) is copying a value in from the endpoint, so a read is
            // not written back to the endpoint.
            if (__CanSetUserParameter)
            {
                // Expects APOEndpoint to be set whenever the flag is true; the reference is not
                // checked here.
                SEAPOENDPOINT iUSER_PARAM_INTERFACE = __APOEndpoint.Value;
                float newUserParam;
                // A ratio above 1 is capped at 1: with Minimum 0 and Maximum 10, a Value of 12
                // gives 1.2 and is sent as 1.
                if (!(0 > (__Value.Value - __Minimum) / (__Maximum - __Minimum)) &&
                    (__Value.Value - __Minimum) / (__Maximum - __Minimum) > 1)
                {
                    newUserParam = 1;
                }
                else
                {
                    // Otherwise a negative ratio becomes 0 and any other ratio is narrowed to
                    // float unchanged: in the range 0 to 10, a Value of -3 gives -0.3 and is sent
                    // as 0, while 2.5 is sent as 0.25.
                    newUserParam = 0 > (__Value.Value - __Minimum) / (__Maximum - __Minimum) ? (float)0 : (float)((__Value.Value - __Minimum) / (__Maximum - __Minimum));
                }
                iUSER_PARAM_INTERFACE.SetUserParameter(__UserParamID, newUserParam);
                // The parent's status refresh runs only after the endpoint write.
                __ViewModel.Value.UpdateStatus();
            }
        }

        /// <summary>
        /// Maps an endpoint fraction back to the display range as Minimum + (Maximum - Minimum) *
        /// fraction, clamped to Minimum and Maximum. With bounds 0 and 10, a fraction of 0.25 gives
        /// 2.5 and 1.5 gives 15, which is clamped to 10. Does nothing when no parent ViewModel is
        /// set.
        /// </summary>
        internal void UpdateValue(float Value)
        {
            if (__ViewModel.Value != null)
            {
                // Lowers the flag so that UserParamViewModel_ValueChanged, if it runs for this
                // assignment, skips writing the same value back to the endpoint.
                __CanSetUserParameter = false;
                // Goes through DoubleProperty.Value and so through all three commit steps. The Max
                // clamp is applied before the Min clamp, so if Minimum exceeds Maximum the result
                // is Maximum.
                __Value.Value = Math.Min(Math.Max((__Maximum - __Minimum) * Value + __Minimum, __Minimum), __Maximum);
                __ViewModel.Value.UpdateStatus();
                // Set to true afterwards whatever its value was before the call.
                __CanSetUserParameter = true;
            }
        }

        /// <summary>
        /// Reads the current fraction for UserParamID from the endpoint and hands it to the
        /// overload above; does nothing unless both the parent and the endpoint are set.
        /// </summary>
        internal void UpdateValue()
        {
            if ((__ViewModel.Value != null) && (__APOEndpoint.Value != null))
            {
                UpdateValue(__APOEndpoint.Value.GetUserParameter(__UserParamID));
            }
        }

        /// <summary>
        /// Counts subscriptions next to the actual delegate, so that IsListenedTo can report
        /// whether anyone is listening.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Adding a null handler leaves the delegate unchanged, but the count still goes
                // up.
                _PropertyChanged += value;
                var oldListenerCount = __ListenerCount.Value;
                var listenerCountProperty = this.__ListenerCount;
                // The count is committed before IsListenedTo, so listeners of ListenerCount see
                // IsListenedTo still at its old value on the first add.
                listenerCountProperty._SetNewValue(oldListenerCount + 1);
                listenerCountProperty._BeforeApplyNewValue();
                listenerCountProperty._ApplyNewValue();
                // Only an add that moves the count up from zero sets IsListenedTo; later adds
                // leave it as it is.
                if (oldListenerCount == 0)
                {
                    var property = this.__IsListenedTo;
                    property._SetNewValue(1);
                    property._BeforeApplyNewValue();
                    property._ApplyNewValue();
                }
            }
            remove
            {
                _PropertyChanged -= value;
                // This is the count after the decrement. The count drops even when the
                // removed handler was never subscribed, so an unmatched remove can push it below
                // zero.
                var newListenerCount = __ListenerCount.Value - 1;
                var listenerCountProperty = this.__ListenerCount;
                listenerCountProperty._SetNewValue(newListenerCount);
                listenerCountProperty._BeforeApplyNewValue();
                listenerCountProperty._ApplyNewValue();
                // Only a count of exactly zero clears IsListenedTo.
                if (newListenerCount == 0)
                {
                    var property = this.__IsListenedTo;
                    property._SetNewValue(0);
                    property._BeforeApplyNewValue();
                    property._ApplyNewValue();
                }
            }
        }

        /// <summary>
        /// The attribute applies to the generated add and remove accessors of this field-like
        /// event, which then run under a lock on the instance.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        private event PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Notifies client that a property value has changed.
        /// </summary>
        /// <param name="PropertyName">
        /// A name of the property that has changed.
        /// </param>
        public void OnPropertyChanged(string PropertyName)
        {
            // With no subscribers the null-conditional call does nothing; each call allocates new
            // event arguments.
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }

        
        #endregion
    }

    #endregion

    #region Supporting definitions

    #region Property accessors

    #region `ListenerCount`, `IsListenedTo`

    internal partial class IntProperty : INotifyingProperty, IDisposable
    {
        /// <summary>
        /// Named states of the property's commit cycle, held in valueStatus.
        /// </summary>
        private enum ValueStatus : int
        {
            Coerce = 0,
            Coercing = 1,
            _Coercing = 2,
            LockValue = 3,
            NotifyChanged = 4,
        }

        /// <summary>
        /// Owning view model, exposed both through INotifyingProperty and as the typed Owner.
        /// </summary>
        private UserParamViewModel _Owner;
        private string _Name;
        /// <summary>
        /// Staged value, kept apart from the committed _Value that the Value getter returns.
        /// </summary>
        private int _NewValue;
        private int _Value;
        private int _DefaultValue;
        /// <summary>
        /// Handles for the coercing, changing and changed callbacks; Dispose releases them in
        /// reverse order.
        /// </summary>
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;

        private ValueStatus valueStatus;
        /// <summary>
        /// Static delegate for _ProxyCallback, created once for the class.
        /// </summary>
        private static PropertyHandler __ProxyCallback = _ProxyCallback;
        object INotifyingProperty.Owner
        {
            get
            {
                return this._Owner;
            }
        }
        internal UserParamViewModel Owner
        {
            get
            {
                return this._Owner;
            }
        }
        string INotifyingProperty.Name
        {
            get
            {
                return this._Name;
            }
        }
        internal string Name
        {
            get
            {
                return this._Name;
            }
        }
        /// <summary>
        /// Interface access unboxes the value, so a boxed value of another type, such as a long,
        /// throws InvalidCastException.
        /// </summary>
        object INotifyingProperty.NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = (int)value;
            }
        }
        internal int NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = value;
            }
        }
        /// <summary>
        /// Writes the committed field directly and skips _SetNewValue, _BeforeApplyNewValue and
        /// _ApplyNewValue, unlike the typed setter below.
        /// </summary>
        object INotifyingProperty.Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = (int)value;
            }
        }
        /// <summary>
        /// The typed setter runs the full stage, before-apply and apply sequence.
        /// </summary>
        internal int Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._SetNewValue(value);
                this._BeforeApplyNewValue();
                this._ApplyNewValue();
            }
        }
        object INotifyingProperty.DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        internal int DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        /// <summary>
        /// Reports false because the held value is an int.
        /// </summary>
        bool INotifyingProperty.IsReferenceType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Adapts a stored PropertyHandler to the proxy signature and calls it with a null target.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler)(null, callReason);
        }
        /// <summary>
        /// Complete set: unboxes, stages, then runs both apply steps.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            this._SetNewValue((int)Value);
            this._BeforeApplyNewValue();
            this._ApplyNewValue();
        }
        /// <summary>
        /// Only stages the value; BeforeApplyNewValue and ApplyNewValue must follow to commit it.
        /// Always returns 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            this._SetNewValue((int)Value);
            return 0;
        }
        public virtual void BeforeApplyNewValue()
        {
            this._BeforeApplyNewValue();
        }
        public virtual void ApplyNewValue()
        {
            this._ApplyNewValue();
        }

        /// <summary>
        /// Disposes Changed, then Changing, then Coercing; the nested finally blocks make each
        /// later Dispose run even if an earlier one throws. Nothing is released when disposing is
        /// false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    this._ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        this._ValueChanging.Dispose();
                    }
                    finally
                    {
                        this._ValueCoercing.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Releases the handles and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region `Value`

    internal partial class DoubleProperty : INotifyingProperty, IDisposable
    {
        /// <summary>
        /// Named states of the commit cycle, held in valueStatus, as in IntProperty.
        /// </summary>
        private enum ValueStatus : int
        {
            Coerce = 0,
            Coercing = 1,
            _Coercing = 2,
            LockValue = 3,
            NotifyChanged = 4,
        }

        /// <summary>
        /// Owning view model; this property object holds its Value.
        /// </summary>
        private UserParamViewModel _Owner;
        private string _Name;
        /// <summary>
        /// Staged double, kept apart from the committed _Value returned by the Value getter.
        /// </summary>
        private double _NewValue;
        private double _Value;
        private double _DefaultValue;
        /// <summary>
        /// Callback handles released by Dispose in the order Changed, Changing, Coercing.
        /// </summary>
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;

        private ValueStatus valueStatus;
        private static PropertyHandler __ProxyCallback = _ProxyCallback;
        object INotifyingProperty.Owner
        {
            get
            {
                return this._Owner;
            }
        }
        internal UserParamViewModel Owner
        {
            get
            {
                return this._Owner;
            }
        }
        string INotifyingProperty.Name
        {
            get
            {
                return this._Name;
            }
        }
        internal string Name
        {
            get
            {
                return this._Name;
            }
        }
        /// <summary>
        /// Unboxing requires a boxed double; a boxed int or float throws InvalidCastException.
        /// </summary>
        object INotifyingProperty.NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = (double)value;
            }
        }
        internal double NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = value;
            }
        }
        /// <summary>
        /// Writes the committed field directly and bypasses all three commit steps, whereas the
        /// typed setter runs them.
        /// </summary>
        object INotifyingProperty.Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = (double)value;
            }
        }
        /// <summary>
        /// UpdateValue(float) assigns through this setter, so a clamped value goes through the full
        /// commit sequence.
        /// </summary>
        internal double Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._SetNewValue(value);
                this._BeforeApplyNewValue();
                this._ApplyNewValue();
            }
        }
        object INotifyingProperty.DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        internal double DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        /// <summary>
        /// False because the value is a double.
        /// </summary>
        bool INotifyingProperty.IsReferenceType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards to the three-argument overload with the flag set to true, passing the token by
        /// reference.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            this.Changed_Add(callback, ref token, true);
        }
        /// <summary>
        /// Forwards with the flag set to false.
        /// </summary>
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            this.Changed_Remove(callback, ref token, false);
        }
        /// <summary>
        /// Calls the stored PropertyHandler with a null target.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler)(null, callReason);
        }
        /// <summary>
        /// Unboxes, then stages and commits.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            this._SetNewValue((double)Value);
            this._BeforeApplyNewValue();
            this._ApplyNewValue();
        }
        /// <summary>
        /// Stages only and always returns 0; the two apply steps must follow.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            this._SetNewValue((double)Value);
            return 0;
        }
        public virtual void BeforeApplyNewValue()
        {
            this._BeforeApplyNewValue();
        }
        public virtual void ApplyNewValue()
        {
            this._ApplyNewValue();
        }

        /// <summary>
        /// Nested finally blocks make each handle's Dispose run even if an earlier one throws; only
        /// runs when disposing is true.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    this._ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        this._ValueChanging.Dispose();
                    }
                    finally
                    {
                        this._ValueCoercing.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Disposes the handles, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region `ViewModel`

    internal partial class ViewModelProperty : INotifyingProperty, IDisposable
    {
        /// <summary>
        /// Named commit-cycle states, held in valueStatus.
        /// </summary>
        private enum ValueStatus : int
        {
            Coerce = 0,
            Coercing = 1,
            _Coercing = 2,
            LockValue = 3,
            NotifyChanged = 4,
        }

        /// <summary>
        /// Owning view model, whose parent link this property object holds.
        /// </summary>
        private UserParamViewModel _Owner;
        private string _Name;
        /// <summary>
        /// Staged parent reference, kept apart from the committed _Value.
        /// </summary>
        private ViewModel _NewValue;
        private ViewModel _Value;
        private ViewModel _DefaultValue;
        /// <summary>
        /// Callback handles released by Dispose.
        /// </summary>
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;

        private ValueStatus valueStatus;
        private static PropertyHandler __ProxyCallback = _ProxyCallback;
        object INotifyingProperty.Owner
        {
            get
            {
                return this._Owner;
            }
        }
        internal UserParamViewModel Owner
        {
            get
            {
                return this._Owner;
            }
        }
        string INotifyingProperty.Name
        {
            get
            {
                return this._Name;
            }
        }
        internal string Name
        {
            get
            {
                return this._Name;
            }
        }
        object INotifyingProperty.NewValue
        {
            get
            {
                return this._NewValue;
            }
            // A null value casts to a null reference; an object of another type throws
            // InvalidCastException.
            set
            {
                this._NewValue = (ViewModel)value;
            }
        }
        internal ViewModel NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = value;
            }
        }
        object INotifyingProperty.Value
        {
            get
            {
                return this._Value;
            }
            // Replaces the committed parent directly, without the three commit steps.
            set
            {
                this._Value = (ViewModel)value;
            }
        }
        internal ViewModel Value
        {
            get
            {
                return this._Value;
            }
            // The typed setter runs all three steps, as Initialize does explicitly.
            set
            {
                this._SetNewValue(value);
                this._BeforeApplyNewValue();
                this._ApplyNewValue();
            }
        }
        object INotifyingProperty.DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        internal ViewModel DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        /// <summary>
        /// True because the value is a class reference.
        /// </summary>
        bool INotifyingProperty.IsReferenceType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Forwards with the flag set to false, passing the token by reference.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            this.Changing_Add(callback, ref token, false);
        }
        /// <summary>
        /// Forwards with the flag set to true.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            this.Changed_Add(callback, ref token, true);
        }
        /// <summary>
        /// Calls the stored PropertyHandler with a null target.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler)(null, callReason);
        }
        /// <summary>
        /// A null Value casts to null and is staged and committed like any other.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            this._SetNewValue((ViewModel)Value);
            this._BeforeApplyNewValue();
            this._ApplyNewValue();
        }
        /// <summary>
        /// Stages only and always returns 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            this._SetNewValue((ViewModel)Value);
            return 0;
        }
        public virtual void BeforeApplyNewValue()
        {
            this._BeforeApplyNewValue();
        }
        public virtual void ApplyNewValue()
        {
            this._ApplyNewValue();
        }

        /// <summary>
        /// Releases Changed, Changing and Coercing in that order, with each later release protected
        /// by finally.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    this._ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        this._ValueChanging.Dispose();
                    }
                    finally
                    {
                        this._ValueCoercing.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Disposes the handles, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region `EndpointInfo`

    internal partial class EndpointInfoProperty : INotifyingProperty, IDisposable
    {
        /// <summary>
        /// Named commit-cycle states, held in valueStatus.
        /// </summary>
        private enum ValueStatus : int
        {
            Coerce = 0,
            Coercing = 1,
            _Coercing = 2,
            LockValue = 3,
            NotifyChanged = 4,
        }

        /// <summary>
        /// Owning view model, whose EndpointInfo copy this property object holds.
        /// </summary>
        private UserParamViewModel _Owner;
        private string _Name;
        /// <summary>
        /// Staged value that the connector handlers read through NewValue when copying in either
        /// direction.
        /// </summary>
        private EndpointInfo _NewValue;
        private EndpointInfo _Value;
        private EndpointInfo _DefaultValue;
        /// <summary>
        /// Callback handles released by Dispose.
        /// </summary>
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;

        private ValueStatus valueStatus;
        private static PropertyHandler __ProxyCallback = _ProxyCallback;
        object INotifyingProperty.Owner
        {
            get
            {
                return this._Owner;
            }
        }
        internal UserParamViewModel Owner
        {
            get
            {
                return this._Owner;
            }
        }
        string INotifyingProperty.Name
        {
            get
            {
                return this._Name;
            }
        }
        internal string Name
        {
            get
            {
                return this._Name;
            }
        }
        object INotifyingProperty.NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = (EndpointInfo)value;
            }
        }
        /// <summary>
        /// The connector Coercing handlers read and write this staged value, not the committed
        /// Value.
        /// </summary>
        internal EndpointInfo NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this._NewValue = value;
            }
        }
        object INotifyingProperty.Value
        {
            get
            {
                return this._Value;
            }
            // Sets the committed reference directly and skips the commit steps.
            set
            {
                this._Value = (EndpointInfo)value;
            }
        }
        internal EndpointInfo Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._SetNewValue(value);
                this._BeforeApplyNewValue();
                this._ApplyNewValue();
            }
        }
        object INotifyingProperty.DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        internal EndpointInfo DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
        }
        /// <summary>
        /// True because EndpointInfo is held by reference.
        /// </summary>
        bool INotifyingProperty.IsReferenceType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Forwards with the flag set to false, passing the token by reference.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            this.Coercing_Remove(callback, ref token, false);
        }
        /// <summary>
        /// Forwards with the flag set to false.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            this.Changing_Add(callback, ref token, false);
        }
        /// <summary>
        /// Forwards with the flag set to true, which differs from the false passed by Changing_Add.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            this.Changing_Remove(callback, ref token, true);
        }
        /// <summary>
        /// Forwards with the flag set to true.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            this.Changed_Add(callback, ref token, true);
        }
        /// <summary>
        /// Forwards with the flag set to false.
        /// </summary>
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            this.Changed_Remove(callback, ref token, false);
        }
        /// <summary>
        /// Calls the stored PropertyHandler with a null target.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler)(null, callReason);
        }
        /// <summary>
        /// Casts, stages and commits in one call.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            this._SetNewValue((EndpointInfo)Value);
            this._BeforeApplyNewValue();
            this._ApplyNewValue();
        }
        /// <summary>
        /// Stages only and always returns 0; the caller completes the commit.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            this._SetNewValue((EndpointInfo)Value);
            return 0;
        }
        public virtual void BeforeApplyNewValue()
        {
            this._BeforeApplyNewValue();
        }
        public virtual void ApplyNewValue()
        {
            this._ApplyNewValue();
        }

        /// <summary>
        /// Each handle is released in turn, and the finally blocks ensure the next release runs
        /// even if an earlier one throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    this._ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        this._ValueChanging.Dispose();
                    }
                    finally
                    {
                        this._ValueCoercing.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Releases the handles, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion

    #endregion

    #endregion
}
