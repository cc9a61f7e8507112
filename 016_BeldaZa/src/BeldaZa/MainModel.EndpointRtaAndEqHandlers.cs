/*
 * Attaches bindable-property handlers level by level, starting when EFX is set. From there one
 * chain runs through StringProvider to the EQ preset menu, the idle provider and forwarding of APO
 * endpoint parameters. A second chain runs from the input tab to the selected input device, then
 * to RTACapture and an RTA spectrum analyser. Each Set handler subscribes the next level and each
 * Reset handler unsubscribes it, so the order in which properties are assigned decides which
 * handlers are live. Idle ticks poll the APO configuration on timers, and EQ band values and the
 * preset menu are kept in step by comparing values within 0.01.
 */
namespace BeldaZa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Threading;
    using _IntelApoCfgWinRT;
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;

    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Preset names mapped to per-band values. Its enumeration order is the preset's index in
        /// MainEQPresetsMenu, and the first array's length is taken as the number of EQ bands. It
        /// has to be non-null and non-empty before StringProviderSet or the EQ handlers run.
        /// </summary>
        public static Dictionary<string, double[]> EQPresets;

        /// <summary>
        /// Earliest time the endpoint list may be polled again; the default DateTime.MinValue makes
        /// the first idle tick poll at once.
        /// </summary>
        private DateTime UpdateIntelApoInputEndpointsTime;

        /// <summary>
        /// Earliest time the APO settings may be refreshed again; IdleProvider_Idle advances it by
        /// 200 ms after each refresh.
        /// </summary>
        private DateTime UpdateIntelApoParamsTime;

        private void MainModel_EFXSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The code stays 0 on success, so a successful construction also records status 0.
            int LastErrorCode = 0;

            try
            {
                IntelApoCfg = new ApoCfg(this); 
            }
            catch (Exception Ex)
            {
                LastErrorCode = ExceptionToErrorCode(Ex);
                // A failure leaves IntelApoCfg null and the status nonzero;
                // UpdateIntelApoInputEndpoints then does nothing.
                IntelApoCfg = null;
            }
            finally
            {
                // The finally block records the call text and status whether construction
                // succeeded or threw.
                IntelApoLastCallText = string.Format("new IntelApo.ApoCfg(out: {0})", LastErrorCode);
                IntelApoStatus = LastErrorCode;
            }

            // Output-device and string-provider handlers are attached only after the APO
            // configuration attempt, whatever its result.
            OutputMediaDeviceInfoReset += MainModel_OutputMediaDeviceInfoReset;
            OutputMediaDeviceInfoSet += MainModel_OutputMediaDeviceInfoSet;

            StringProviderReset += MainModel_StringProviderReset;
            StringProviderSet += MainModel_StringProviderSet;
        }

        private void MainModel_OutputMediaDeviceInfoReset(IPropertyOwner Owner, IBindableProperty Bindable, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Undoes MainModel_OutputMediaDeviceInfoSet so the outgoing device info stops driving
            // EndpointInfos.
            OutputMediaDeviceInfo.EndpointInfoSet -= OutputMediaDeviceInfo_EndpointInfoSet;
            OutputMediaDeviceInfo.EndpointInfoReset -= OutputMediaDeviceInfo_EndpointInfoReset;
        }
        
        private void MainModel_OutputMediaDeviceInfoSet(IPropertyOwner Owner, IBindableProperty Bindable, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // While a device info is set, its endpoint selection is mirrored into
            // EndpointInfos.CurrentItem by the two handlers below.
            OutputMediaDeviceInfo.EndpointInfoReset += OutputMediaDeviceInfo_EndpointInfoReset;
            OutputMediaDeviceInfo.EndpointInfoSet += OutputMediaDeviceInfo_EndpointInfoSet;
        }

        private void OutputMediaDeviceInfo_EndpointInfoReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EndpointInfos.CurrentItem = null;
            return;
        }

        private void OutputMediaDeviceInfo_EndpointInfoSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EndpointInfos.CurrentItem = OutputMediaDeviceInfo.EndpointInfo;
            return;
        }

        private void MainModel_StringProviderReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Reverses every subscription made in MainModel_StringProviderSet and empties the
            // preset menu, since its labels came from that provider.
            EQViewModels.ItemRemoved -= EQViewModels_ItemRemoved;
            EQViewModels.ItemAdded -= EQViewModels_ItemAdded;

            MainEQPresetsMenu_SelectedItemIndexSet -= MainModel_MainEQPresetsMenu_SelectedItemIndexSet;

            IdleProviderSet -= MainModel_IdleProviderSet;
            IdleProviderReset -= MainModel_IdleProviderReset;

            MainEQPresetsMenu_ItemsSource = null;
        }

        private void MainModel_StringProviderSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Labels are built in EQPresets enumeration order, so menu index i matches
            // EQPresets.Values.ElementAt(i) used elsewhere.
            var EQPresets_ItemsSource = new List<string>();

            foreach (KeyValuePair<string, double[]> Item in EQPresets)
            {
                EQPresets_ItemsSource.Add(StringProvider.GetString(Item.Key));
            }            

            MainEQPresetsMenu_ItemsSource = EQPresets_ItemsSource.ToArray();

            // EQ, menu and idle handlers are attached only after the menu items exist, so a preset
            // index chosen by them always has a label.
            EQViewModels.ItemRemoved += EQViewModels_ItemRemoved;
            EQViewModels.ItemAdded += EQViewModels_ItemAdded;

            MainEQPresetsMenu_SelectedItemIndexSet += MainModel_MainEQPresetsMenu_SelectedItemIndexSet;

            IdleProviderReset += MainModel_IdleProviderReset;
            IdleProviderSet += MainModel_IdleProviderSet;
        }

        private void MainModel_IdleProviderReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Stops polling and detaches endpoint tracking set up by MainModel_IdleProviderSet.
            IdleProvider.Idle -= IdleProvider_Idle;

            APOEndpointSet -= MainModel_APOEndpointSet;
            APOEndpointReset -= MainModel_APOEndpointReset;
        }

        private void MainModel_IdleProviderSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Idle polling and APO endpoint tracking both depend on IdleProvider, because
            // SendParamChanges_Idle is hooked to its Idle event.
            IdleProvider.Idle += IdleProvider_Idle;

            APOEndpointReset += MainModel_APOEndpointReset;
            APOEndpointSet += MainModel_APOEndpointSet;
        }

        private void MainModel_APOEndpointReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Detaches both the change listener and the idle sender, so queued parameters are no
            // longer sent for this endpoint.
            APOEndpoint.ParamChanged -= APOEndpoint_ParamChanged;
            IdleProvider.Idle -= SendParamChanges_Idle;
        }

        private void MainModel_APOEndpointSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            APOEndpoint.ParamChanged += APOEndpoint_ParamChanged;
            // While an endpoint is set, each idle tick sends whatever NewParamData holds.
            IdleProvider.Idle += SendParamChanges_Idle;
        }

        /// <summary>
        /// The page has no input tab; its input switch (EnableInputRTA) checks the tab in its
        /// place, so turning input on creates the capture for the current input.
        /// </summary>
        private void MainModel_EnableInputRTAChanged(MainModel Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            TabButtonInput_IsChecked = EnableInputRTA;
        }

        private void MainModel_TabButtonInput_IsCheckedReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Undoes MainModel_TabButtonInput_IsCheckedSet so input device changes are ignored
            // while the input tab is unchecked.
            InputMediaDeviceInfos.CurrentItemSet -= InputMediaDeviceInfos_CurrentItemSet;
            InputMediaDeviceInfos.CurrentItemReset -= InputMediaDeviceInfos_CurrentItemReset;
        }
        
        private void MainModel_TabButtonInput_IsCheckedSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            InputMediaDeviceInfos.CurrentItemReset += InputMediaDeviceInfos_CurrentItemReset;
            InputMediaDeviceInfos.CurrentItemSet += InputMediaDeviceInfos_CurrentItemSet;
        }

        private void InputMediaDeviceInfos_CurrentItemReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Handlers that use RTACapture are detached before it is released.
            IntelApoInputEndpointsSet -= MainModel_IntelApoInputEndpointsSet;
            IntelApoInputEndpointsReset -= MainModel_IntelApoInputEndpointsReset;

            EnableInputRTASet -= MainModel_EnableInputRTASet;
            EnableInputRTAReset -= MainModel_EnableInputRTAReset;

            RTACapture.CaptureDeviceId = null;
            RTACapture = null;
        }

        private void InputMediaDeviceInfos_CurrentItemSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Clearing the status gives UpdateIntelApoInputEndpoints another attempt, because that
            // method skips all work while the status is -1.
            IntelApoStatus = 0;

            UpdateIntelApoInputEndpoints();

            UpdateIntelApoDisableAllEffects();
            UpdateIntelApoCurrentProfile();
            UpdateApoIntelDnsState();

            // A new capture is created for the newly selected device id.
            RTACapture = new RTACapture
            {
                Model = this, 
                CaptureDeviceId = InputMediaDeviceInfos.CurrentItem.DeviceInformation.Id
            };

            // Subscribed only after RTACapture exists, because the EnableInputRTA handlers
            // dereference it.
            IntelApoInputEndpointsReset += MainModel_IntelApoInputEndpointsReset;
            IntelApoInputEndpointsSet += MainModel_IntelApoInputEndpointsSet;

            EnableInputRTAReset += MainModel_EnableInputRTAReset;
            EnableInputRTASet += MainModel_EnableInputRTASet;
        }

        private void MainModel_EnableInputRTAReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Stops following the capture's initialization, so no analyser is created while input
            // RTA is off.
            RTACapture.IsInitializedSet -= RTACapture_IsInitializedSet;
            RTACapture.IsInitializedReset -= RTACapture_IsInitializedReset;
        }

        private void MainModel_EnableInputRTASet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Watches capture initialization, which in turn creates or removes the analyser.
            RTACapture.IsInitializedReset += RTACapture_IsInitializedReset;
            RTACapture.IsInitializedSet += RTACapture_IsInitializedSet;
        }

        private void UpdateIntelApoInputEndpoints()
        {
            // Runs only when a configuration exists and the last status is not -1. -1 is the code
            // ExceptionToErrorCode gives to exceptions that are not Win32Exception.
            if (IntelApoCfg != null && IntelApoStatus != -1)
            {
                int LastErrorCode = 0;

                try
                {
                    IList<string> EndpointIds = IntelApoCfg.ListEndpoints(out LastErrorCode);

                    // A failed, null or empty listing leaves the previous endpoint list and the
                    // matched endpoint unchanged.
                    if (LastErrorCode == 0 && EndpointIds != null && EndpointIds.Any())
                    {
                        // SequenceEqual is order-sensitive, so the same ids in a different order
                        // count as a change. Skipping identical lists avoids re-firing the Set
                        // handler on every poll.
                        if (IntelApoInputEndpoints == null || !IntelApoInputEndpoints.SequenceEqual(EndpointIds))
                        {
                            IntelApoInputEndpoints = EndpointIds;
                        }

                        // Matching runs even when the list is unchanged, because the selected
                        // input device may have changed since the last poll.
                        UpdateIntelApoInputEndpoint();                        
                    }
                }
                catch (Exception Ex)
                {
                    IntelApoInputEndpoints = null;
                    LastErrorCode = ExceptionToErrorCode(Ex);
                }
                finally
                {
                    IntelApoLastCallText = string.Format("IntelApo.ListEndpoints(out: {0})", LastErrorCode);
                    // Every poll overwrites the status. A non-Win32 exception therefore stops
                    // further polling until an input device is selected again.
                    IntelApoStatus = LastErrorCode;
                }
            }
        }

        private void MainModel_IntelApoInputEndpointsReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // With no endpoint list there is nothing to match, so the matched endpoint is cleared.
            IntelApoInputEndpoint = null;
        }

        private void MainModel_IntelApoInputEndpointsSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UpdateIntelApoInputEndpoint();
        }

        /// <summary>
        /// Picks the first endpoint id that contains, or is contained in, the selected device id.
        /// For example, device id "A-B-C" matches endpoint "B". If none match,
        /// IntelApoInputEndpoint keeps its earlier value.
        /// </summary>
        private void UpdateIntelApoInputEndpoint()
        {
            foreach (string IntelApoInputEndpoint in IntelApoInputEndpoints)
            {
                if (InputMediaDeviceInfos.CurrentItem.DeviceInformation.Id.Contains(IntelApoInputEndpoint)
                    ||
                    IntelApoInputEndpoint.Contains(InputMediaDeviceInfos.CurrentItem.DeviceInformation.Id))
                {
                    this.IntelApoInputEndpoint = IntelApoInputEndpoint;
                    break;
                }
            }
        }

        private void RTACapture_IsInitializedReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Undoes RTACapture_IsInitializedSet for a capture that is no longer initialized.
            RTACapture.rtaCaptureSet -= RTACapture_rtaCaptureSet;
            RTACapture.rtaCaptureReset -= RTACapture_rtaCaptureReset;
        }
        
        private void RTACapture_IsInitializedSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Only an initialized capture drives creation of the analyser through its rtaCapture
            // property.
            RTACapture.rtaCaptureReset += RTACapture_rtaCaptureReset;
            RTACapture.rtaCaptureSet += RTACapture_rtaCaptureSet;
        }

        private void RTACapture_rtaCaptureReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The analyser is deactivated before its buffer reader is detached and the analyser is
            // dropped.
            RecordRTA.IsActive = false;
            RecordRTA.ReadBuffer -= RecordRTA_ReadBuffer;

            RecordRTA = null;
        }

        private void RTACapture_rtaCaptureSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The analyser is built with a dispatcher-timer proxy and takes its sample rate from
            // the capture.
            RecordRTA = new CRTA(new DispatcherTimerProxy())
            {
                SourceCategory = RTASourceCategory.Local
            };
            RecordRTA.SampleRate = RTACapture.SampleRate;
            RecordRTA.IsOctaveScale = true;
            RecordRTA.OctaveResolution = 3;
            RecordRTA.FFTSize = 32768;
            RecordRTA.Average = RTAAverage.RMS;
            // The read handler is attached before activation, so the analyser has a data source
            // from its first read.
            RecordRTA.ReadBuffer += RecordRTA_ReadBuffer;

            RecordRTA.IsActive = true;
        }

        private int RecordRTA_ReadBuffer(CRTA RecordRTA, byte[] InData, byte[] OutData)
        {
            // Fills the analyser's buffers from the capture, then publishes the updated peak
            // spectrum. The capture's result is returned unchanged.
            int r = RTACapture.rtaCapture.ReadBuffer(InData, OutData);

            InputPeakSpectrum = RecordRTA.PeakSpectrum;

            return r;
        }

        private void EQViewModels_ItemRemoved(BindableCollection<ModelBase, EQViewModel> EQViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            // Detaches the value handler from the removed band.
            EQViewModels.Item.ValueChanged -= EQViewModel_ValueChanged;
        }

        /// <summary>
        /// Each added band is watched for value changes. Once the band count reaches the first
        /// preset's length, the menu selection is recomputed on the UI thread.
        /// </summary>
        private async void EQViewModels_ItemAdded(BindableCollection<ModelBase, EQViewModel> EQViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            EQViewModels.Item.ValueChanged += EQViewModel_ValueChanged;

            if (EQViewModels.Count == EQPresets.First().Value.Length)
            {
                await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, delegate
                {
                    // The count is checked again because the collection can change before the
                    // posted delegate runs.
                    if (EQViewModels.Count == EQPresets.First().Value.Length)
                    {
                        int MainEQPresetsMenu_SelectedItemIndex_NewValue = -1;

                        for (int PresetIndex = 0; PresetIndex < EQPresets.Count; PresetIndex++)
                        {
                            double[] values = EQPresets.Values.ElementAt(PresetIndex);

                            // Each preset is assumed to match until a band differs by more than
                            // 0.01. For example, [0, 3, 0] matches [0, 3.005, 0] but not [0, 3.02,
                            // 0].
                            MainEQPresetsMenu_SelectedItemIndex_NewValue = PresetIndex;

                            for (int ValueIndex = 0; ValueIndex < values.Length; ValueIndex++)
                            {
                                if (Math.Abs(values[ValueIndex] - EQViewModels[ValueIndex].Value) > 0.01)
                                {
                                    MainEQPresetsMenu_SelectedItemIndex_NewValue = -1;

                                    break;
                                }
                            }

                            if (MainEQPresetsMenu_SelectedItemIndex_NewValue != -1)
                            {
                                break;
                            }
                        }

                        // The result is the first fully matching preset, or -1 when no preset
                        // matches.
                        MainEQPresetsMenu_SelectedItemIndex = MainEQPresetsMenu_SelectedItemIndex_NewValue;
                    }
                });
            }
        }

        /// <summary>
        /// Selects preset 0 when every band equals the first preset within 0.01. Otherwise it
        /// clears the selection when the changed band moves away from the selected preset's value
        /// for that band. A change back to some other preset's values does not reselect that
        /// preset.
        /// </summary>
        private void EQViewModel_ValueChanged(IPropertyOwner _EQViewModel, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel = (EQViewModel)_EQViewModel;
            double[] firstValues = EQPresets.Values.ElementAt(0);

            bool allMatch = true;

            for (int i = 0; i < EQViewModels.Count; i++)
            {
                if (Math.Abs(EQViewModels[i].Value - firstValues[i]) > 0.01)
                {
                    allMatch = false;

                    break;
                }
            }

            if (allMatch)
            {
                MainEQPresetsMenu_SelectedItemIndex = 0;
            }
            else if (MainEQPresetsMenu_SelectedItemIndex != -1 && Math.Abs(EQPresets.Values.ElementAt(MainEQPresetsMenu_SelectedItemIndex)[EQViewModel.Index] - EQViewModel._Value.NewValue) > 0.01)
            {
                MainEQPresetsMenu_SelectedItemIndex = -1;
            }
        }

        private void MainModel_MainEQPresetsMenu_SelectedItemIndexSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Reacts only to ValueChange calls, and only to an index within EQPresets; -1 or an
            // out-of-range index applies nothing.
            if (CallReason == PropertyHandlerCallReason.ValueChange && MainEQPresetsMenu_SelectedItemIndex >= 0 && MainEQPresetsMenu_SelectedItemIndex < EQPresets.Count)
            {
                double[] values = EQPresets.Values.ElementAt(MainEQPresetsMenu_SelectedItemIndex);

                for (int ValueIndex = 0; ValueIndex < EFX.EQViewModels.Count; ValueIndex++)
                {
                    // Copies the selected preset into the EFX bands, one value per band.
                    EFX.EQViewModels[ValueIndex].Value = values[ValueIndex];
                }
            }
        }

        private class _PropertyHandlerPool_ : ModelBase._PropertyHandlerPool_<MainModel>, _IPropertyHandlerPool_
        {
            public _PropertyHandlerPool_()
            {
            }
        }

        private void IdleProvider_Idle()
        {
            // When IntelApoCanCommunicate is false, idle ticks do nothing and both timers stay as
            // they were.
            if (IntelApoCanCommunicate)
            {
                if (UpdateIntelApoInputEndpointsTime <= DateTime.Now)
                {
                    UpdateIntelApoInputEndpoints();

                    // Each interval is measured from the end of the poll, so a slow poll pushes
                    // the next one later.
                    UpdateIntelApoInputEndpointsTime = DateTime.Now + TimeSpan.FromMilliseconds(1000);
                }
                
                // Settings are refreshed every 200 ms, but only while an input endpoint has been
                // matched.
                if (IntelApoInputEndpoint != null)
                {
                    if (UpdateIntelApoParamsTime <= DateTime.Now)
                    {
                        UpdateIntelApoDisableAllEffects();
                        UpdateIntelApoCurrentProfile();
                        UpdateApoIntelDnsState();

                        UpdateIntelApoParamsTime = DateTime.Now + TimeSpan.FromMilliseconds(200);
                    }
                }                
            }
        }

        private static int ExceptionToErrorCode(Exception ex)
        {
            // Only the exception itself and its direct inner exception are checked for a
            // Win32Exception.
            Win32Exception Win32Exception = ex as Win32Exception ?? ex.InnerException as Win32Exception;

            if (Win32Exception != null)
            {
                return Win32Exception.ErrorCode;
            }

            // Any other exception maps to -1, the status that stops endpoint polling.
            return -1;
        }
        
        private class StringMapper : IStringMapper
        {
            /// <summary>
            /// Every GetString call is forwarded to this delegate.
            /// </summary>
            private Func<string, string> Mapper;

            public StringMapper(Func<string, string> Mapper)
            {
                this.Mapper = Mapper;
            }

            public string GetString(string StringName)
            {
                return Mapper(StringName);
            }
        }

        /// <summary>
        /// Packs compId into the low 16 bits and paramId into the high 16 bits. For example, compId
        /// 3 and paramId 2 give 0x00020003. Only the low 16 bits of paramId survive the shift.
        /// </summary>
        public static uint GetCompParamKey(int compId, int paramId)
        {
            return (uint)((compId & 0xffff) | (paramId << 16));
        }

        /// <summary>
        /// Sends each queued parameter using the stored info for its key. The queue is cleared
        /// after the loop, because removing entries inside the foreach would throw.
        /// </summary>
        public void SendParamChanges_Idle()
        {
            foreach (var entry in NewParamData)
            {
                // Key (uint32_t)
                // 0      8      16     24     32
                //  CompId    ParamId
                //  0xffff    0xffff
                var compId = (int)(entry.Key & 0xffff);
                // The key is unsigned, so the shift is logical and returns the high 16 bits;
                // 0x00020003 gives paramId 2.
                var paramId = (int)(entry.Key >> 16);

                // Value
                var data = entry.Value.Item1;
                var flags = entry.Value.Item2;

                // Included time (https://learn.microsoft.com/en-us/windows/win32/api/audioengineendpoint/ns-audioengineendpoint-apo_param_information)

                var key = GetCompParamKey(compId, paramId);

                // The info passed to the send is the same instance kept in SentParamInfos, which
                // APOEndpoint_ParamChanged reads for its ParamTime.
                SEAPOENDPOINT_PARAM_INFO info;
                if (!SentParamInfos.TryGetValue(key, out info))
                {
                    // 
                    // Missing info, add a new zero time instance.
                    //
                    SentParamInfos[key] = info = new SEAPOENDPOINT_PARAM_INFO();
                }

                // 
                // Send new parameter with the last info.
                //

                APOEndpoint.SetUserParameterEx(
                    compId,
                    paramId,
                    -1,
                    data,
                    flags.HasFlag(SendParamFlags.Global),
                    flags.HasFlag(SendParamFlags.Transient),
                    info
                );
            }

            NewParamData.Clear();
        }

        /// <summary>
        /// Examines incoming changes. A change is skipped when its key is already queued or is not
        /// newer than the last sent info. One specific component/parameter pair updates
        /// ShowLanguageBar; all other changes pass through with no action.
        /// </summary>
        private void APOEndpoint_ParamChanged(SEAPOENDPOINT endpoint, SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges)
        {
            foreach (var pc in ParamChanges)
            {
                var comp_params_key = GetCompParamKey(pc.CompId, pc.ParamId);

                //
                // New param will be enqueue to be sent next idle event
                // 

                if (NewParamData.ContainsKey(comp_params_key))
                {
                    continue;
                }

                //
                // ParamTime will be checked according to the latest sent
                //

                SEAPOENDPOINT_PARAM_INFO send_param_info;
                if (!SentParamInfos.TryGetValue(comp_params_key, out send_param_info))
                {
                    send_param_info = null;
                }

                // A change is used only when it is newer than the last sent value. With a sent
                // ParamTime of 100, a change at 100 is ignored and one at 101 is handled.
                if (send_param_info != null && send_param_info.ParamTime >= pc.ParamTime)
                {
                    continue;
                }

                //
                // Specific part for the parameter
                //

                if (pc.CompId == 5 && pc.ParamId == 148)
                {
                    using (var stream = new MemoryStream(pc.Data.ToArray()))
                    using (var binaryReader = new BinaryReader(stream))
                    {
                        // The payload starts with a uint32 size, then one uint32 and three bytes
                        // that are skipped. The flag byte is read only when the size is at least
                        // 12; otherwise ShowLanguageBar stays unchanged.
                        var size = binaryReader.ReadUInt32();
                        binaryReader.ReadUInt32();
                        binaryReader.ReadByte();
                        binaryReader.ReadByte();
                        binaryReader.ReadByte();
                        if (size >= 12)
                        {
                            ShowLanguageBar = binaryReader.ReadByte() != 0;
                        }
                    }

                    continue;
                }
            }
        }

        private partial class DispatcherTimerProxy : IDispatcherTimerProxy
        {
            /// <summary>
            /// Wraps a DispatcherTimer behind IDispatcherTimerProxy, forwarding each Tick to _Tick
            /// when it has subscribers. Ticks run on the dispatcher of the thread that constructed
            /// the proxy.
            /// </summary>
            private DispatcherTimer DispatcherTimer;

            public DispatcherTimerProxy()
            {
                DispatcherTimer = new DispatcherTimer();
                DispatcherTimer.Tick += DispatcherTimer_Tick;
            }

            void DispatcherTimer_Tick(object sender, EventArgs e)
            {
                _Tick?.Invoke(sender, e);
            }

            public void Start()
            {
                DispatcherTimer.Start();
            }

            public void Stop()
            {
                DispatcherTimer.Stop();
            }

            public TimeSpan Interval
            {
                get
                {
                    return DispatcherTimer.Interval;
                }
                set
                {
                    DispatcherTimer.Interval = value;
                }
            }
        }
    }
}
