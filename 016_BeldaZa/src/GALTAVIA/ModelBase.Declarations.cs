/*
 * Holds the ModelBase state that its property system and device tracking run on: the handler pool,
 * the type info, a lazily grown store of attached-property cores, the bindable collections and the
 * two audio device watchers. AttachedProperty_GetCore hands out each attached property's core by
 * reference, making it on first use. ModelBase_UIThreadDispatcherReset removes the event handlers,
 * watcher subscriptions and collection links that the dispatcher-set handler put in place. The
 * explicit IPropertyOwner PropertyReset and PropertySet events do not keep a list of their own;
 * they add a handler to, or remove it from, each property listed in TypeInfo.Properties.
 */
using System;
using Brinenia.Framework;
using TALLALIO;
using Windows.Devices.Enumeration;
using Windows.Media.Devices;

namespace GALTAVIA
{
    /// <summary>
    /// The members of ModelBase that the shipped pieces use but no piece declares, in the form
    /// PropertyOwnerBase has them: the handler pool, the type info, the attached property store,
    /// the collection fields, the device watchers and the IPropertyOwner PropertyReset/PropertySet
    /// events.
    /// </summary>
    internal partial class ModelBase
    {
        private _IPropertyHandlerPool_ _PropertyHandlerPool;
        public Type ThisType;
        private bool Initialized;
        public PropertyOwnerBaseTypeInfo TypeInfo;
        private int _IsModified_Changed_Handle;
        /// <summary>
        /// Slots below AttachedPropertyCount are initialized cores; the array can be longer than
        /// that count, and the slots past it are not yet initialized.
        /// </summary>
        private BindablePropertyCore<object>[] AttachedProperties;
        private int AttachedPropertyCount;
        private int[] PropertyChangedProxyHandles;

        private BindableCollection<ModelBase, ViewModel> __EFXs;
        private BindableCollection<ModelBase, EndpointInfo> __EndpointInfos;
        private BindableCollection<ModelBase, UserProfile> __UserProfiles;
        private BindableCollection<ModelBase, ContentType> __ContentTypes;
        private BindableCollection<ModelBase, EQViewModel> __EQViewModels;
        private BindableCollection<ModelBase, UserParamViewModel> __UserParamViewModels;
        private BindableCollection<ModelBase, DeviceInformation> __CaptureDeviceInformations;
        private BindableCollection<ModelBase, DeviceInformation> __RenderDeviceInformations;
        private BindableCollection<ModelBase, InputDeviceInfo> __InputMediaDeviceInfos;
        private BindableCollection<ModelBase, OutputDeviceInfo> __OutputMediaDeviceInfos;

        private DeviceWatcher AudioRenderWatcher;
        private DeviceWatcher AudioCaptureWatcher;

        /// <summary>
        /// The owner's core of an attached property; the cores of attached properties up to this
        /// one are made on first use.
        /// </summary>
        private static ref BindablePropertyCore<object> AttachedProperty_GetCore(IPropertyOwner _Owner, IBindableProperty _Property)
        {
            // The cast throws InvalidCastException if the owner is not a ModelBase.
            ModelBase Owner = (ModelBase)_Owner;
            int Index = _Property.AttachedIndex;
            // If this index is already below the count, its core exists and is returned without
            // further work.
            if (Index >= Owner.AttachedPropertyCount)
            {
                if (Owner.AttachedProperties == null || Index >= Owner.AttachedProperties.Length)
                {
                    // The array grows to at least Index + 1 and at least doubles, for example
                    // length 4 with index 5 gives Max(6, 8) = 8, and a null array with index 2
                    // gives Max(3, 0) = 3.
                    Array.Resize(ref Owner.AttachedProperties, Math.Max(Index + 1, (Owner.AttachedProperties?.Length ?? 0) * 2));
                }
                // Each slot from the current count up to Index is initialized in order, so lower
                // attached properties get their cores too; TypeInfo.AttachedProperties must hold
                // at least Index + 1 entries.
                for (int i = Owner.AttachedPropertyCount; i <= Index; i++)
                {
                    Owner.AttachedProperties[i].Initialize(Owner.TypeInfo.AttachedProperties[i]);
                }
                Owner.AttachedPropertyCount = Index + 1;
            }
            // The reference points into the current array; a later call that grows the array
            // replaces it, so the reference should not be held across such a call.
            return ref Owner.AttachedProperties[Index];
        }

        /// <summary>Refreshes a device list from the devices the selector finds (see Refresh).</summary>
        private static void UpdateDeviceInformations(string AudioSelector, BindableCollection<ModelBase, DeviceInformation> DeviceInformations, string DefaultDeviceId)
        {
            // Refresh takes the default device id first, so the arguments are passed in a
            // different order from this method's parameters.
            Refresh(DefaultDeviceId, AudioSelector, DeviceInformations);
        }

        /// <summary>Undoes what ModelBase_UIThreadDispatcherSet set up when the dispatcher goes.</summary>
        private void ModelBase_UIThreadDispatcherReset(ModelBase Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EFXSet -= ModelBase_EFXSet;
            EFXReset -= ModelBase_EFXReset;
            OutputMediaDeviceInfoSet -= ModelBase_OutputMediaDeviceInfoSet;
            OutputMediaDeviceInfoReset -= ModelBase_OutputMediaDeviceInfoReset;
            EFXs.ItemAdded -= EFXs_ItemAdded;
            EFXs.ItemRemoved -= EFXs_ItemRemoved;
            // The watchers are stopped before their Added and Removed handlers are removed.
            AudioRenderWatcher.Stop();
            AudioCaptureWatcher.Stop();
            AudioRenderWatcher.Added -= AudioRenderWatcher_Added;
            AudioRenderWatcher.Removed -= AudioRenderWatcher_Removed;
            AudioCaptureWatcher.Added -= AudioCaptureWatcher_Added;
            AudioCaptureWatcher.Removed -= AudioCaptureWatcher_Removed;
            // Unlinks the output and input device info collections from the WinRT device lists
            // they were following.
            OutputMediaDeviceInfos.Detach(RenderDeviceInformations);
            InputMediaDeviceInfos.Detach(CaptureDeviceInformations);
            // MediaDevice events are static and keep a reference to this model for as long as its
            // handlers stay subscribed.
            MediaDevice.DefaultAudioRenderDeviceChanged -= MediaDevice_DefaultAudioRenderDeviceChanged;
            MediaDevice.DefaultAudioCaptureDeviceChanged -= MediaDevice_DefaultAudioCaptureDeviceChanged;
            DefaultAudioRenderIdChanged -= ModelBase_DefaultAudioRenderIdChanged;
            DefaultAudioCaptureIdChanged -= ModelBase_DefaultAudioCaptureIdChanged;
        }

        /// <summary>
        /// A handler added here goes to the end of each property's reset list, so it runs once for
        /// each property that is reset; removing it takes the same delegate off each of those
        /// lists.
        /// </summary>
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertyReset
        {
            add
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddReset(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveReset(this, value, null);
                }
            }
        }
        /// <summary>
        /// Works like PropertyReset, but adds or removes the handler on each property's set list.
        /// </summary>
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertySet
        {
            add
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddSet(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveSet(this, value, null);
                }
                        }
        }
    }
}
