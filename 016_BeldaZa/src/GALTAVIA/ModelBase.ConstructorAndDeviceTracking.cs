/*
 * Connects the model to the platform's audio devices and effect endpoints. The constructor
 * subscribes to dispatcher and endpoint events. Device setup waits until a UI dispatcher is set,
 * because every platform callback posts its work through that dispatcher. That setup then reads
 * the default capture and render ids, mirrors the device lists into InputDeviceInfo and
 * OutputDeviceInfo collections, and starts device watchers. Each watcher or default-device event
 * leads to UpdateDeviceInformations rebuilding the matching list. Items added to EFXs get an
 * EFXWrapper whose endpoints are merged into the model's EndpointInfos, and the current endpoint
 * follows the selected output device.
 */
using System;
using System.Collections.Generic;
using Brinenia.Framework;
using TALLALIO;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Media.Devices;
using Windows.Devices.Enumeration;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner,
                                       INotifyPropertyChanged,
                                       IXmlSerializable,
                                       IModelBase,
                                       IViewModel
    {
        /// <summary>
        /// Factory hook used by the capture Attach lambda. A derived model can override it to
        /// supply a subclass, and the lambda then sets Model and DeviceInformation on whatever
        /// object is returned.
        /// </summary>
        protected virtual InputDeviceInfo CreateInputDeviceInfo()
        {
            return new InputDeviceInfo();
        }

        /// <summary>
        /// Factory hook for render entries, used the same way as CreateInputDeviceInfo by the
        /// render Attach lambda.
        /// </summary>
        protected virtual OutputDeviceInfo CreateOutputDeviceInfo()
        {
            return new OutputDeviceInfo();
        }

        #region LanguagePack

        //<LanguagePack>
        public virtual string str_main_default { get; } = "str_main_default";
        /// <summary>
        /// Each string property defaults to its own name as a key. Because they are virtual, a
        /// derived model can return display text instead.
        /// </summary>
        public virtual string str_main_mode_music { get; } = "str_main_mode_music";
        public virtual string str_main_mode_voice { get; }  = "str_main_mode_voice";
        public virtual string str_main_mode_movie { get; }  = "str_main_mode_movie";
        public virtual string str_main_mode_gaming { get; }  = "str_main_mode_gaming";
        public virtual string str_main_mode_off { get; } = "str_main_mode_off";
        public virtual string str_main_profile_lower_case { get; } = "str_main_profile_lower_case";
        //</LanguagePack>

        #endregion LanguagePack

        Dictionary<ViewModel, EFXWrapper> EFXWrappers = new Dictionary<ViewModel, EFXWrapper>();

        /// <summary>
        /// Registry of bindable collections keyed by string, empty as declared here.
        /// </summary>
        public readonly Dictionary<string, IBindableCollection> BindableCollections = new Dictionary<string, IBindableCollection>
        {
            //<BindableCollections>
           
            //</BindableCollections>
        };

        /// <summary>
        /// Handlers are attached after Initialize returns, so property changes made inside
        /// Initialize do not reach them. Device work is not started here but in
        /// ModelBase_UIThreadDispatcherSet.
        /// </summary>
        public ModelBase()
        {
            Initialize();
            UIThreadDispatcherReset += ModelBase_UIThreadDispatcherReset;
            UIThreadDispatcherSet += ModelBase_UIThreadDispatcherSet;
            EndpointInfos.CurrentItemReset += EndpointInfos_CurrentItemReset;
            EndpointInfos.CurrentItemSet += EndpointInfos_CurrentItemSet;
            MainProfileMenu_SelectedIndexCoercing += ModelBase_MainProfileMenu_SelectedIndexCoercing;
        }

        private void ModelBase_MainProfileMenu_SelectedIndexCoercing(ModelBase Owner, IBindableProperty Bindable, object Parameter, PropertyHandlerCallReason CallReason)
        {
        }

        /// <summary>
        /// Detaches the dispatcher and endpoint current-item handlers attached in the constructor.
        /// </summary>
        public void Dispose()
        {
            UIThreadDispatcherSet -= ModelBase_UIThreadDispatcherSet;
            UIThreadDispatcherReset -= ModelBase_UIThreadDispatcherReset;
            EndpointInfos.CurrentItemSet -= EndpointInfos_CurrentItemSet;
            EndpointInfos.CurrentItemReset -= EndpointInfos_CurrentItemReset;
        }

        /// <summary>
        /// Runs when a UI dispatcher is assigned. Automatic current-item selection is turned off on
        /// both device lists, so choosing the current device is left to UpdateDeviceInformations,
        /// which receives the default id.
        /// </summary>
        private void ModelBase_UIThreadDispatcherSet(ModelBase Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            CaptureDeviceInformations.AutoSetCurrentItem = false;
            RenderDeviceInformations.AutoSetCurrentItem = false;
            // The default ids are read before the changed handlers are attached, so the first
            // rebuild already has an id to select.
            DefaultAudioCaptureId = MediaDevice.GetDefaultAudioCaptureId(AudioDeviceRole.Default);
            DefaultAudioRenderId = MediaDevice.GetDefaultAudioRenderId(AudioDeviceRole.Default);

            // Each capture DeviceInformation gets one InputDeviceInfo; an existing entry is
            // matched by reference to its DeviceInformation, and a null entry never matches. The
            // lists are attached first: attaching the changed handlers below runs each of them
            // once, which fills the device lists and selects their current devices.
            InputMediaDeviceInfos.Attach(CaptureDeviceInformations, (s, t) => { return s == t?.DeviceInformation; },
                                         s => { var i = CreateInputDeviceInfo(); i.Model = this; i.DeviceInformation = s; return i; });
            OutputMediaDeviceInfos.Attach(RenderDeviceInformations, (s, t) => { return s == t?.DeviceInformation; },
                                          s => { var i = CreateOutputDeviceInfo(); i.Model = this; i.DeviceInformation = s; return i; });
            DefaultAudioCaptureIdChanged += ModelBase_DefaultAudioCaptureIdChanged;
            DefaultAudioRenderIdChanged += ModelBase_DefaultAudioRenderIdChanged;
            // System default-device notifications are forwarded through the dispatcher by their
            // handlers before any property is touched.
            MediaDevice.DefaultAudioCaptureDeviceChanged += MediaDevice_DefaultAudioCaptureDeviceChanged;
            MediaDevice.DefaultAudioRenderDeviceChanged += MediaDevice_DefaultAudioRenderDeviceChanged;
            // Watchers are created and fully subscribed before Start, so no Added or Removed event
            // is raised without a handler.
            AudioCaptureWatcher = DeviceInformation.CreateWatcher(DeviceClass.AudioCapture);
            AudioRenderWatcher = DeviceInformation.CreateWatcher(DeviceClass.AudioRender);
            AudioCaptureWatcher.Removed += AudioCaptureWatcher_Removed;
            AudioCaptureWatcher.Added += AudioCaptureWatcher_Added;
            AudioRenderWatcher.Removed += AudioRenderWatcher_Removed;
            AudioRenderWatcher.Added += AudioRenderWatcher_Added;
            AudioCaptureWatcher.Start();
            AudioRenderWatcher.Start();
            // Effect and output-device handlers are attached last, after the device lists exist.
            EFXs.ItemRemoved += EFXs_ItemRemoved;
            EFXs.ItemAdded += EFXs_ItemAdded;
            OutputMediaDeviceInfoReset += ModelBase_OutputMediaDeviceInfoReset;
            OutputMediaDeviceInfoSet += ModelBase_OutputMediaDeviceInfoSet;
            EFXReset += ModelBase_EFXReset;
            EFXSet += ModelBase_EFXSet;
        }

        /// <summary>
        /// Rebuilds the capture list from the platform's capture selector and passes the new
        /// default id, so the current capture device follows the system default.
        /// </summary>
        private void ModelBase_DefaultAudioCaptureIdChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UpdateDeviceInformations(MediaDevice.GetAudioCaptureSelector(), CaptureDeviceInformations, DefaultAudioCaptureId);
        }

        /// <summary>
        /// Same rebuild for render devices, keyed on the default render id.
        /// </summary>
        private void ModelBase_DefaultAudioRenderIdChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UpdateDeviceInformations(MediaDevice.GetAudioRenderSelector(), RenderDeviceInformations, DefaultAudioRenderId);
        }

        /// <summary>
        /// The new id is assigned inside the dispatcher callback, so DefaultAudioCaptureIdChanged
        /// and the list rebuild it causes run on the UI thread. Because the method is async void,
        /// an exception thrown here does not reach the event source.
        /// </summary>
        private async void MediaDevice_DefaultAudioCaptureDeviceChanged(object sender, Windows.Media.Devices.DefaultAudioCaptureDeviceChangedEventArgs args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                DefaultAudioCaptureId = args.Id;
            });
        }

        /// <summary>
        /// Render counterpart of the capture default handler, assigning DefaultAudioRenderId on the
        /// dispatcher.
        /// </summary>
        private async void MediaDevice_DefaultAudioRenderDeviceChanged(object sender, Windows.Media.Devices.DefaultAudioRenderDeviceChangedEventArgs args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                DefaultAudioRenderId = args.Id;
            });
        }

        /// <summary>
        /// The update payload is ignored; the whole capture list is re-enumerated rather than
        /// patched. A running watcher also reports existing devices through Added, so each device
        /// present at start can trigger its own rebuild.
        /// </summary>
        private async void AudioCaptureWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                UpdateDeviceInformations(MediaDevice.GetAudioCaptureSelector(), CaptureDeviceInformations, DefaultAudioCaptureId);
            });
        }

        private async void AudioCaptureWatcher_Added(DeviceWatcher sender, DeviceInformation args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                UpdateDeviceInformations(MediaDevice.GetAudioCaptureSelector(), CaptureDeviceInformations, DefaultAudioCaptureId);
            });
        }

        /// <summary>
        /// Render counterparts of the capture watcher handlers, each posting a full render-list
        /// rebuild to the dispatcher.
        /// </summary>
        private async void AudioRenderWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                UpdateDeviceInformations(MediaDevice.GetAudioRenderSelector(), RenderDeviceInformations, DefaultAudioRenderId);
            });
        }

        private async void AudioRenderWatcher_Added(DeviceWatcher sender, DeviceInformation args)
        {
            await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, () =>
            {
                UpdateDeviceInformations(MediaDevice.GetAudioRenderSelector(), RenderDeviceInformations, DefaultAudioRenderId);
            });
        }

        /// <summary>
        /// EFXs.Item is the item being removed. The dictionary indexer throws KeyNotFoundException
        /// if the item never got a wrapper. Endpoint handlers are detached and the back-reference
        /// cleared before Dispose, so changes the wrapper makes while disposing no longer reach
        /// this model's EndpointInfos.
        /// </summary>
        private void EFXs_ItemRemoved(BindableCollection<ModelBase, ViewModel> EFXs, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            var EFX = EFXs.Item;
            EFX.IsLoaded = false;
            var EFXWrapper = EFXWrappers[EFX];
            EFXWrapper.EndpointInfos.ItemRemoved -= EndpointInfos_ItemRemoved;
            EFXWrapper.EndpointInfos.ItemAdded -= EndpointInfos_ItemAdded;
            EFXWrappers.Remove(EFX);
            EFXWrapper.ModelBase = null;
            EFXWrapper.Dispose();
        }

        /// <summary>
        /// Creates one wrapper per added effect and keys it by the item. Its endpoint list is
        /// forwarded into the model's merged EndpointInfos through the two handlers below.
        /// </summary>
        private void EFXs_ItemAdded(BindableCollection<ModelBase, ViewModel> EFXs, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            var EFX = EFXs.Item;
            var EFXWrapper = new EFXWrapper(EFX);
            EFXWrappers[EFX] = EFXWrapper;
            EFXWrapper.ModelBase = this;
            EFXWrapper.EndpointInfos.ItemRemoved += EndpointInfos_ItemRemoved;
            EFXWrapper.EndpointInfos.ItemAdded += EndpointInfos_ItemAdded;
        }

        /// <summary>
        /// The parameter shadows the model's property. The explicit this. removes the wrapper's
        /// removed endpoint from the model's merged list.
        /// </summary>
        private void EndpointInfos_ItemRemoved(BindableCollection<EFXWrapper, EndpointInfo> EndpointInfos, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            this.EndpointInfos.Remove(EndpointInfos.Item);
        }

        /// <summary>
        /// Adds the wrapper's new endpoint to the model's merged list, keeping it a union of all
        /// wrappers' endpoints.
        /// </summary>
        private void EndpointInfos_ItemAdded(BindableCollection<EFXWrapper, EndpointInfo> EndpointInfos, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            this.EndpointInfos.Add(EndpointInfos.Item);
        }

        /// <summary>
        /// Reset and Set bracket a change of current endpoint. Reset detaches from the outgoing
        /// item and Set attaches to the incoming one, so EFXChanged is observed only on the current
        /// endpoint.
        /// </summary>
        private void EndpointInfos_CurrentItemReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EndpointInfos.CurrentItem.EFXChanged -= EndpointInfo_EFXChanged;
        }

        private void EndpointInfos_CurrentItemSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EndpointInfos.CurrentItem.EFXChanged += EndpointInfo_EFXChanged;
        }

        /// <summary>
        /// When the current endpoint's EFX changes, the current non-null EFX value is passed back
        /// through its own setter.
        /// </summary>
        private void EndpointInfo_EFXChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (EFX != null)
                EFX = EFX;
        }

        /// <summary>
        /// Same bracket pattern as for endpoints: endpoint-change handlers stay attached only to
        /// the currently selected output device.
        /// </summary>
        private void ModelBase_OutputMediaDeviceInfoReset(IPropertyOwner Owner, IBindableProperty Bindable, object Parameter, PropertyHandlerCallReason CallReason)
        {
            OutputMediaDeviceInfo.EndpointInfoChanged -= OutputMediaDeviceInfo_EndpointInfoChanged;
            OutputMediaDeviceInfo.EndpointInfoChanging -= OutputMediaDeviceInfo_EndpointInfoChanging;
        }

        private void ModelBase_OutputMediaDeviceInfoSet(IPropertyOwner Owner, IBindableProperty Bindable, object Parameter, PropertyHandlerCallReason CallReason)
        {
            OutputMediaDeviceInfo.EndpointInfoChanging += OutputMediaDeviceInfo_EndpointInfoChanging;
            OutputMediaDeviceInfo.EndpointInfoChanged += OutputMediaDeviceInfo_EndpointInfoChanged;
        }

        private void OutputMediaDeviceInfo_EndpointInfoChanging(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {

        }

        /// <summary>
        /// Makes the current merged endpoint follow the endpoint of the selected output device,
        /// writing through the _EndpointInfos field.
        /// </summary>
        private void OutputMediaDeviceInfo_EndpointInfoChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            _EndpointInfos.CurrentItem = OutputMediaDeviceInfo.EndpointInfo;
        }
    }
}
