/*
 * Ties one slider to one user parameter of whichever endpoint the owning ViewModel has selected.
 * The constructor creates the notifying property objects and registers handlers on ViewModel,
 * APOEndpoint and Value. It then hands its arguments to Initialize and reads the starting value.
 * When the ViewModel property changes, four sets of connectors move from the old view model to the
 * new one, so EndpointInfo and APOEndpoint follow it. When APOEndpoint changes, the ParamChanged
 * subscription moves with it and the value is read again. Endpoint reports are filtered by this
 * slider's UserParamID before UpdateValue(float) applies them.
 */
using System;

namespace TALLALIO
{
    public sealed partial class UserParamViewModel
    {
        /// <summary>
        /// Builds the notifying properties, wires this object's handlers, then joins the ViewModel,
        /// whose EndpointInfo and APOEndpoint it follows.
        /// </summary>
        public unsafe UserParamViewModel(IViewModelWrapperProvider Provider, ViewModel ViewModel, USER_PARAM_ID UserParamID, double Minimum, double Maximum, string Title)
        {
            // The property objects must exist before any handler is registered below. Value starts
            // at Minimum, so an EQ band with range -12..12 shows -12 until UpdateValue reads the
            // endpoint.
            __ListenerCount = new IntProperty(this, "ListenerCount", 0);
            __IsListenedTo = new IntProperty(this, "IsListenedTo", 0);
            __Value = new DoubleProperty(this, "Value", Minimum);
            __ViewModel = new ViewModelProperty(this, "ViewModel", null);
            __EndpointInfo = new EndpointInfoProperty(this, "EndpointInfo", null);
            __APOEndpoint = new UserParamProperty(this, "APOEndpoint", null);
            __UserParamID = __UserParamID_DefaultValue;
            __Title = __Title_DefaultValue;

            // The token written back by ref identifies each registration for later removal. Every
            // handler is registered before Initialize is called.
            PropertyCallback callback = new PropertyCallback(UserParamViewModel_ViewModelChanging, null);
            __ViewModel.Changing_Add(&callback, ref UserParamViewModel_ViewModelChangingToken);
            callback = new PropertyCallback(UserParamViewModel_ViewModelChanged, null);
            __ViewModel.Changed_Add(&callback, ref UserParamViewModel_ViewModelChangedToken);
            callback = new PropertyCallback(UserParamViewModel_APOEndpointChanging, null);
            __APOEndpoint.Changing_Add(&callback, ref UserParamViewModel_APOEndpointChangingToken);
            callback = new PropertyCallback(UserParamViewModel_APOEndpointChanged, null);
            __APOEndpoint.Changed_Add(&callback, ref UserParamViewModel_APOEndpointChangedToken);
            callback = new PropertyCallback(UserParamViewModel_ValueChanged, null);
            __Value.Changed_Add(&callback, ref UserParamViewModel_ValueChangedToken);

            this.Initialize(Provider, ViewModel, UserParamID, Minimum, Maximum, Title);
            // The first read from the endpoint also turns on writes to it.
            this.UpdateValue();
        }

        /// <summary>
        /// Runs while __ViewModel still holds the outgoing view model, so its links are removed
        /// before the new value arrives. With no previous view model there is nothing to undo.
        /// </summary>
        private void UserParamViewModel_ViewModelChanging(object Target, CallReason callReason)
        {
            ViewModel viewModel = __ViewModel.Value;
            if (viewModel == null)
            {
                return;
            }
            // ToTarget links are hooked on the view model's properties and ToSource links on this
            // object's own, for both EndpointInfo and APOEndpoint. That makes four link sets to
            // undo. The tokens go by ref so the helper can update them for the next Connect.
            EndpointInfo.Disconnect(viewModel.__EndpointInfo, bindable_property_connector_ToTarget_EndpointInfo_Coercing, bindable_property_connector_ToTarget_EndpointInfo_Changing, bindable_property_connector_ToTarget_EndpointInfo_Changed, ref bindable_property_connector_ToTarget_EndpointInfo_CoercingToken, ref bindable_property_connector_ToTarget_EndpointInfo_ChangingToken, ref bindable_property_connector_ToTarget_EndpointInfo_ChangedToken);
            EndpointInfo.Disconnect(__EndpointInfo, bindable_property_connector_ToSource_EndpointInfo_Coercing, bindable_property_connector_ToSource_EndpointInfo_Changing, bindable_property_connector_ToSource_EndpointInfo_Changed, ref bindable_property_connector_ToSource_EndpointInfo_CoercingToken, ref bindable_property_connector_ToSource_EndpointInfo_ChangingToken, ref bindable_property_connector_ToSource_EndpointInfo_ChangedToken);
            EndpointInfo.Disconnect(viewModel.__APOEndpoint, bindable_property_connector_ToTarget_APOEndpoint_Coercing, bindable_property_connector_ToTarget_APOEndpoint_Changing, bindable_property_connector_ToTarget_APOEndpoint_Changed, ref bindable_property_connector_ToTarget_APOEndpoint_CoercingToken, ref bindable_property_connector_ToTarget_APOEndpoint_ChangingToken, ref bindable_property_connector_ToTarget_APOEndpoint_ChangedToken);
            EndpointInfo.Disconnect(__APOEndpoint, bindable_property_connector_ToSource_APOEndpoint_Coercing, bindable_property_connector_ToSource_APOEndpoint_Changing, bindable_property_connector_ToSource_APOEndpoint_Changed, ref bindable_property_connector_ToSource_APOEndpoint_CoercingToken, ref bindable_property_connector_ToSource_APOEndpoint_ChangingToken, ref bindable_property_connector_ToSource_APOEndpoint_ChangedToken);
        }

        private void UserParamViewModel_ViewModelChanged(object Target, CallReason callReason)
        {
            ViewModel viewModel = __ViewModel.Value;
            if (viewModel == null)
            {
                return;
            }
            // Makes the same four connections, in the same order the Changing handler removes
            // them, on the new view model.
            EndpointInfo.Connect(viewModel.__EndpointInfo, bindable_property_connector_ToTarget_EndpointInfo_Coercing, bindable_property_connector_ToTarget_EndpointInfo_Changing, bindable_property_connector_ToTarget_EndpointInfo_Changed, ref bindable_property_connector_ToTarget_EndpointInfo_CoercingToken, ref bindable_property_connector_ToTarget_EndpointInfo_ChangingToken, ref bindable_property_connector_ToTarget_EndpointInfo_ChangedToken);
            EndpointInfo.Connect(__EndpointInfo, bindable_property_connector_ToSource_EndpointInfo_Coercing, bindable_property_connector_ToSource_EndpointInfo_Changing, bindable_property_connector_ToSource_EndpointInfo_Changed, ref bindable_property_connector_ToSource_EndpointInfo_CoercingToken, ref bindable_property_connector_ToSource_EndpointInfo_ChangingToken, ref bindable_property_connector_ToSource_EndpointInfo_ChangedToken);
            EndpointInfo.Connect(viewModel.__APOEndpoint, bindable_property_connector_ToTarget_APOEndpoint_Coercing, bindable_property_connector_ToTarget_APOEndpoint_Changing, bindable_property_connector_ToTarget_APOEndpoint_Changed, ref bindable_property_connector_ToTarget_APOEndpoint_CoercingToken, ref bindable_property_connector_ToTarget_APOEndpoint_ChangingToken, ref bindable_property_connector_ToTarget_APOEndpoint_ChangedToken);
            EndpointInfo.Connect(__APOEndpoint, bindable_property_connector_ToSource_APOEndpoint_Coercing, bindable_property_connector_ToSource_APOEndpoint_Changing, bindable_property_connector_ToSource_APOEndpoint_Changed, ref bindable_property_connector_ToSource_APOEndpoint_CoercingToken, ref bindable_property_connector_ToSource_APOEndpoint_ChangingToken, ref bindable_property_connector_ToSource_APOEndpoint_ChangedToken);
            // Copying after the connections are made leaves this object holding the new view
            // model's current EndpointInfo and APOEndpoint.
            this.EndpointInfo = viewModel.EndpointInfo;
            this.APOEndpoint = viewModel.APOEndpoint;
        }

        /// <summary>
        /// Unsubscribes from the endpoint about to be replaced while __APOEndpoint still holds it,
        /// so the previous endpoint's reports no longer move this slider.
        /// </summary>
        private void UserParamViewModel_APOEndpointChanging(object Target, CallReason callReason)
        {
            if (__APOEndpoint.Value != null)
            {
                __APOEndpoint.Value.ParamChanged -= this.APOEndpoint_ParamChanged;
            }
        }

        /// <summary>A new endpoint is read at once; its later reports for this parameter move the slider.</summary>
        private void UserParamViewModel_APOEndpointChanged(object Target, CallReason callReason)
        {
            // Because of the null check, clearing the endpoint leaves Value as it was and
            // subscribes to nothing.
            if (__APOEndpoint.Value != null)
            {
                __APOEndpoint.Value.ParamChanged += this.APOEndpoint_ParamChanged;
                this.UpdateValue();
            }
        }

        private void APOEndpoint_ParamChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges)
        {
            // One report can hold several changes, and each one carrying this slider's ID is
            // applied in order. If two entries match, the later value is the one that remains. IDs
            // are compared as ints, with the enum cast to its number.
            foreach (SEAPOENDPOINT_PARAM_CHANGE change in ParamChanges)
            {
                if (change.userParamId == (int)__UserParamID)
                {
                    this.UpdateValue(change.userParamValue);
                }
            }
        }
    }
}
