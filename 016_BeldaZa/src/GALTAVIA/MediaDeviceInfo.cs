using System;
using Brinenia.Framework;
using Windows.Devices.Enumeration;

namespace GALTAVIA
{
    /// <summary>
    /// An audio device as the device lists show it: the WinRT DeviceInformation it stands for and
    /// the model that lists it. Base of InputDeviceInfo and OutputDeviceInfo.
    /// </summary>
    internal class MediaDeviceInfo : PropertyOwnerBase, IMediaDeviceInfo, IDisposable
    {
        protected new MediaDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool;

        private BindablePropertyCore<ModelBase> ModelPropertyCore;
        public static BindableProperty<ModelBase> ModelProperty = new BindableProperty<ModelBase>(typeof(MediaDeviceInfo), nameof(Model), null, BindablePropertyFlags.XmlIgnore);
        public ModelBase Model { get => ModelPropertyCore.Value; set => ModelPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelCoercing { add => ModelPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelChanging { add => ModelPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, ModelProperty, value, null, false, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, ModelProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelChanged { add => ModelPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelListenerCountChanged { add => ModelPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelReset { add => ModelPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ModelPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelSet { add => ModelPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ModelPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<ModelBase> _Model => ref ModelPropertyCore;

        private BindablePropertyCore<DeviceInformation> DeviceInformationPropertyCore;
        public static BindableProperty<DeviceInformation> DeviceInformationProperty = new BindableProperty<DeviceInformation>(typeof(MediaDeviceInfo), nameof(DeviceInformation), null, BindablePropertyFlags.XmlIgnore);
        public DeviceInformation DeviceInformation { get => DeviceInformationPropertyCore.Value; set => DeviceInformationPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationCoercing { add => DeviceInformationPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationChanging { add => DeviceInformationPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationChanged { add => DeviceInformationPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationListenerCountChanged { add => DeviceInformationPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationReset { add => DeviceInformationPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationSet { add => DeviceInformationPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<DeviceInformation> _DeviceInformation => ref DeviceInformationPropertyCore;

        public string Name => DeviceInformation?.Name;

        public override string ToString() => Name;

        public virtual void Dispose()
        {
            _Model.SetValue(this, (ModelBase)null);
            _DeviceInformation.SetValue(this, (DeviceInformation)null);
        }

        public override IPropertyOwner CreateInstance()
        {
            return new MediaDeviceInfo();
        }

        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            ModelProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).ModelPropertyCore;
            ModelProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).ModelPropertyCore.Inner;
            ModelProperty.Equals = (a, b) => Equals(a, b);
            ModelProperty.Equals2 = (a, b) => Equals(a, b);
            DeviceInformationProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).DeviceInformationPropertyCore;
            DeviceInformationProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).DeviceInformationPropertyCore.Inner;
            DeviceInformationProperty.Equals = (a, b) => Equals(a, b);
            DeviceInformationProperty.Equals2 = (a, b) => Equals(a, b);
            TypeInfo.Properties.Add(ModelProperty);
            TypeInfo.Properties.Add(DeviceInformationProperty);
            foreach (var Property in TypeInfo.Properties)
                TypeInfo.PropertyByName[Property.Name] = Property;
        }

        protected override void Part1Initialize()
        {
            ModelPropertyCore.Initialize(ModelProperty);
            DeviceInformationPropertyCore.Initialize(DeviceInformationProperty);
            base.Part1Initialize();
        }

        protected void InitializeHandlerPool(MediaDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool(PropertyHandlerPool);
        }

        protected override void InitializeHandlerPool()
        {
            InitializeHandlerPool(new _PropertyHandlerPool_<MediaDeviceInfo>() { Owner = this });
        }

        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }

        protected new class _PropertyHandlerPool_<TOwner> : PropertyOwnerBase._PropertyHandlerPool_<TOwner>, _IPropertyHandlerPool_ where TOwner : MediaDeviceInfo
        {
            public int FindCallback(ref CallbackList Handlers, BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }

            public int Add(ref CallbackList Handlers, BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }
    }
}
