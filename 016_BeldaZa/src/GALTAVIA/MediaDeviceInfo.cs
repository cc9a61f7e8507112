/*
 * Models one audio device as a set of bindable properties. Each value lives in a per-instance core
 * that is reached through a static descriptor. Part1StaticInitialize wires each descriptor's
 * lambdas, and Part1Initialize prepares the cores for each instance. Assigning DeviceInformation
 * activates that device's Core Audio endpoint volume by its Id and copies the current scalar level
 * into MasterVolumeLevel. After that, changes to MasterVolumeLevel are written back to the
 * endpoint. Dispose clears Model and DeviceInformation through the same SetValue path that the
 * setters use.
 */
using System;
using Brinenia.Framework;
using Windows.Devices.Enumeration;

namespace GALTAVIA
{
    /// <summary>
    /// An audio device as the device lists show it: the WinRT DeviceInformation it stands for, the
    /// model that lists it, and its volume, volume range and meter peak; the master level is read from and set on
    /// the device. Base of InputDeviceInfo and OutputDeviceInfo.
    /// </summary>
    internal class MediaDeviceInfo : PropertyOwnerBase, IMediaDeviceInfo, IDisposable
    {
        /// <summary>
        /// Hides the base pool field with one typed for this class, so handlers typed for
        /// MediaDeviceInfo can be added without casts. InitializeHandlerPool stores the same pool
        /// object here and in the base.
        /// </summary>
        protected new MediaDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool;

        /// <summary>
        /// Holds this instance's Model value and its handlers. The Model property, its six events
        /// and the _Model ref accessor all go through this one field.
        /// </summary>
        private BindablePropertyCore<ModelBase> ModelPropertyCore;
        /// <summary>
        /// Static descriptor shared by every instance: name Model, default null, flagged XmlIgnore
        /// like every property declared here. It reaches no core until Part1StaticInitialize
        /// assigns its GetCore and GetInnerCore lambdas.
        /// </summary>
        public static BindableProperty<ModelBase> ModelProperty = new BindableProperty<ModelBase>(typeof(MediaDeviceInfo), nameof(Model), null, BindablePropertyFlags.XmlIgnore);
        public ModelBase Model { get => ModelPropertyCore.Value; set => ModelPropertyCore.SetValue(this, value); }
        /// <summary>
        /// Coercing, Changed and ListenerCountChanged pass true when adding and false when
        /// removing. Changing passes false when adding and true when removing. The same pattern
        /// repeats for every property here, so keep it when adding a new one.
        /// </summary>
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelCoercing { add => ModelPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        /// <summary>
        /// The add and remove flags here are the reverse of those on the neighbouring Inner events.
        /// </summary>
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelChanging { add => ModelPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, ModelProperty, value, null, false, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, ModelProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelChanged { add => ModelPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelListenerCountChanged { add => ModelPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, ModelProperty, value, null, true, CallbackAddPosition.Last); remove => ModelPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, ModelProperty, value, null, false); }
        /// <summary>
        /// Reset and Set handlers are added on the core itself rather than on Inner. These calls
        /// also go without the descriptor argument that the Inner calls need.
        /// </summary>
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelReset { add => ModelPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ModelPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ModelSet { add => ModelPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ModelPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        /// <summary>
        /// Returns the field by reference, so SetValue and other calls through it act on this
        /// instance's stored core; Dispose relies on this.
        /// </summary>
        public ref BindablePropertyCore<ModelBase> _Model => ref ModelPropertyCore;

        /// <summary>
        /// Core for the WinRT DeviceInformation. The Set handler attached in the constructor is
        /// what ties this object to a real endpoint.
        /// </summary>
        private BindablePropertyCore<DeviceInformation> DeviceInformationPropertyCore;
        /// <summary>
        /// Default null, so Name and ToString return null until a device is assigned.
        /// </summary>
        public static BindableProperty<DeviceInformation> DeviceInformationProperty = new BindableProperty<DeviceInformation>(typeof(MediaDeviceInfo), nameof(DeviceInformation), null, BindablePropertyFlags.XmlIgnore);
        /// <summary>
        /// Setting this runs SetValue, and that path reaches DeviceInformationSet handlers such as
        /// the one that activates the endpoint.
        /// </summary>
        public DeviceInformation DeviceInformation { get => DeviceInformationPropertyCore.Value; set => DeviceInformationPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationCoercing { add => DeviceInformationPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationChanging { add => DeviceInformationPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationChanged { add => DeviceInformationPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationListenerCountChanged { add => DeviceInformationPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, true, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, DeviceInformationProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationReset { add => DeviceInformationPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> DeviceInformationSet { add => DeviceInformationPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => DeviceInformationPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<DeviceInformation> _DeviceInformation => ref DeviceInformationPropertyCore;

        /// <summary>
        /// Core for the master level, kept on the 0.0 to 1.0 scalar scale that the Set handler
        /// reads and the Changed handler writes.
        /// </summary>
        private BindablePropertyCore<double> MasterVolumeLevelPropertyCore;
        /// <summary>
        /// Default 0.0, so a level read from the device that differs from zero replaces the default
        /// and can reach the Changed handler.
        /// </summary>
        public static BindableProperty<double> MasterVolumeLevelProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(MasterVolumeLevel), default(double), BindablePropertyFlags.XmlIgnore);
        /// <summary>
        /// Assigning through this setter is the path by which a new level reaches the device,
        /// through MasterVolumeLevelChanged.
        /// </summary>
        public double MasterVolumeLevel { get => MasterVolumeLevelPropertyCore.Value; set => MasterVolumeLevelPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelCoercing { add => MasterVolumeLevelPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, true, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelChanging { add => MasterVolumeLevelPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, false, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelChanged { add => MasterVolumeLevelPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, true, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelListenerCountChanged { add => MasterVolumeLevelPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, true, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, MasterVolumeLevelProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelReset { add => MasterVolumeLevelPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MasterVolumeLevelSet { add => MasterVolumeLevelPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => MasterVolumeLevelPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _MasterVolumeLevel => ref MasterVolumeLevelPropertyCore;

        /// <summary>
        /// Default 0.0. In this class only the scalar range below is filled, by the
        /// DeviceInformation Set handler.
        /// </summary>
        private BindablePropertyCore<double> VolumeRangeMinPropertyCore;
        public static BindableProperty<double> VolumeRangeMinProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(VolumeRangeMin), default(double), BindablePropertyFlags.XmlIgnore);
        public double VolumeRangeMin { get => VolumeRangeMinPropertyCore.Value; set => VolumeRangeMinPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinCoercing { add => VolumeRangeMinPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinChanging { add => VolumeRangeMinPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, false, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinChanged { add => VolumeRangeMinPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinListenerCountChanged { add => VolumeRangeMinPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, VolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinReset { add => VolumeRangeMinPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMinSet { add => VolumeRangeMinPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => VolumeRangeMinPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _VolumeRangeMin => ref VolumeRangeMinPropertyCore;

        private BindablePropertyCore<double> VolumeRangeMaxPropertyCore;
        /// <summary>
        /// Default 0.0, the same as VolumeRangeMin, so this range is empty until some caller
        /// assigns both bounds.
        /// </summary>
        public static BindableProperty<double> VolumeRangeMaxProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(VolumeRangeMax), default(double), BindablePropertyFlags.XmlIgnore);
        public double VolumeRangeMax { get => VolumeRangeMaxPropertyCore.Value; set => VolumeRangeMaxPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxCoercing { add => VolumeRangeMaxPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxChanging { add => VolumeRangeMaxPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, false, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxChanged { add => VolumeRangeMaxPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxListenerCountChanged { add => VolumeRangeMaxPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, VolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxReset { add => VolumeRangeMaxPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> VolumeRangeMaxSet { add => VolumeRangeMaxPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => VolumeRangeMaxPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _VolumeRangeMax => ref VolumeRangeMaxPropertyCore;

        /// <summary>
        /// Lower bound of the scalar range. It is set to 0.0 after a successful read, which equals
        /// its default, so that assignment leaves the value as it was.
        /// </summary>
        private BindablePropertyCore<double> ScalarVolumeRangeMinPropertyCore;
        public static BindableProperty<double> ScalarVolumeRangeMinProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(ScalarVolumeRangeMin), default(double), BindablePropertyFlags.XmlIgnore);
        public double ScalarVolumeRangeMin { get => ScalarVolumeRangeMinPropertyCore.Value; set => ScalarVolumeRangeMinPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinCoercing { add => ScalarVolumeRangeMinPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinChanging { add => ScalarVolumeRangeMinPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, false, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinChanged { add => ScalarVolumeRangeMinPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinListenerCountChanged { add => ScalarVolumeRangeMinPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMinProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinReset { add => ScalarVolumeRangeMinPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMinSet { add => ScalarVolumeRangeMinPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ScalarVolumeRangeMinPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _ScalarVolumeRangeMin => ref ScalarVolumeRangeMinPropertyCore;

        /// <summary>
        /// Upper bound of the scalar range. It goes from its default 0.0 to 1.0 after a successful
        /// read, so before any device is read, both scalar bounds are 0.0.
        /// </summary>
        private BindablePropertyCore<double> ScalarVolumeRangeMaxPropertyCore;
        public static BindableProperty<double> ScalarVolumeRangeMaxProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(ScalarVolumeRangeMax), default(double), BindablePropertyFlags.XmlIgnore);
        public double ScalarVolumeRangeMax { get => ScalarVolumeRangeMaxPropertyCore.Value; set => ScalarVolumeRangeMaxPropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxCoercing { add => ScalarVolumeRangeMaxPropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxChanging { add => ScalarVolumeRangeMaxPropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, false, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxChanged { add => ScalarVolumeRangeMaxPropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxListenerCountChanged { add => ScalarVolumeRangeMaxPropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, true, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, ScalarVolumeRangeMaxProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxReset { add => ScalarVolumeRangeMaxPropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ScalarVolumeRangeMaxSet { add => ScalarVolumeRangeMaxPropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => ScalarVolumeRangeMaxPropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _ScalarVolumeRangeMax => ref ScalarVolumeRangeMaxPropertyCore;

        /// <summary>
        /// MeterPeakValue and PollMeterPeakValue default to 0.0 and false. This class neither reads
        /// nor writes them, which leaves both to callers.
        /// </summary>
        private BindablePropertyCore<double> MeterPeakValuePropertyCore;
        public static BindableProperty<double> MeterPeakValueProperty = new BindableProperty<double>(typeof(MediaDeviceInfo), nameof(MeterPeakValue), default(double), BindablePropertyFlags.XmlIgnore);
        public double MeterPeakValue { get => MeterPeakValuePropertyCore.Value; set => MeterPeakValuePropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueCoercing { add => MeterPeakValuePropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueChanging { add => MeterPeakValuePropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, false, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueChanged { add => MeterPeakValuePropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueListenerCountChanged { add => MeterPeakValuePropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, MeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueReset { add => MeterPeakValuePropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MeterPeakValueSet { add => MeterPeakValuePropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => MeterPeakValuePropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<double> _MeterPeakValue => ref MeterPeakValuePropertyCore;

        private BindablePropertyCore<bool> PollMeterPeakValuePropertyCore;
        public static BindableProperty<bool> PollMeterPeakValueProperty = new BindableProperty<bool>(typeof(MediaDeviceInfo), nameof(PollMeterPeakValue), default(bool), BindablePropertyFlags.XmlIgnore);
        public bool PollMeterPeakValue { get => PollMeterPeakValuePropertyCore.Value; set => PollMeterPeakValuePropertyCore.SetValue(this, value); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueCoercing { add => PollMeterPeakValuePropertyCore.Inner.AddCoercing<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.Inner.RemoveCoercing<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueChanging { add => PollMeterPeakValuePropertyCore.Inner.AddChanging<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, false, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.Inner.RemoveChanging<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, true); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueChanged { add => PollMeterPeakValuePropertyCore.Inner.AddChanged<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.Inner.RemoveChanged<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueListenerCountChanged { add => PollMeterPeakValuePropertyCore.Inner.AddListenerCountChanged<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, true, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.Inner.RemoveListenerCountChanged<MediaDeviceInfo>(this, PollMeterPeakValueProperty, value, null, false); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueReset { add => PollMeterPeakValuePropertyCore.AddReset<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.RemoveReset<MediaDeviceInfo>(this, value, null); }
        public event BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> PollMeterPeakValueSet { add => PollMeterPeakValuePropertyCore.AddSet<MediaDeviceInfo>(this, value, null, CallbackAddPosition.Last); remove => PollMeterPeakValuePropertyCore.RemoveSet<MediaDeviceInfo>(this, value, null); }
        public ref BindablePropertyCore<bool> _PollMeterPeakValue => ref PollMeterPeakValuePropertyCore;

        /// <summary>The device's Core Audio endpoint volume, activated when the device is set.</summary>
        private AudioEndpointVolume EndpointVolume;

        /// <summary>
        /// Attaches the two handlers that link the properties to the device. Until
        /// DeviceInformation is assigned, EndpointVolume stays null, so level changes are stored
        /// but not sent.
        /// </summary>
        public MediaDeviceInfo()
        {
            // Hooked on Set rather than Changed, so activation runs through the core's Set
            // handlers when a device is assigned.
            DeviceInformationSet += MediaDeviceInfo_DeviceInformationSet;
            // EndpointVolume is assigned before MasterVolumeLevel in the Set handler. As a result,
            // a level just read from the device can come back through this handler and be written
            // to the device again unchanged.
            MasterVolumeLevelChanged += MediaDeviceInfo_MasterVolumeLevelChanged;
        }

        /// <summary>Reads the device's volume: Core Audio's scalar range, 0.0 to 1.0, and its master level.</summary>
        private void MediaDeviceInfo_DeviceInformationSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Receives the level as a float from the device. It is widened to double only when
            // copied into MasterVolumeLevel.
            float level;
            // The out argument replaces EndpointVolume on every call, even when activation fails,
            // and || reads the level only after a successful activation. If either step fails, the
            // ranges and the level keep their previous values.
            if (AudioEndpointVolume.Activate(DeviceInformation.Id, out EndpointVolume) != Win32CoreAudio.AUDCLNT_E.SUCCESS
                || EndpointVolume.GetMasterVolumeLevelScalar(out level) != Win32CoreAudio.AUDCLNT_E.SUCCESS)
                return;
            // The level comes from the scalar getter, so the range is fixed at 0.0 to 1.0 rather
            // than read from the device. For example, a device at half volume gives level 0.5f, so
            // MasterVolumeLevel becomes 0.5 within 0.0 to 1.0.
            ScalarVolumeRangeMin = 0.0;
            ScalarVolumeRangeMax = 1.0;
            // Widens float to double. The Changed handler narrows it back to float, and that round
            // trip is exact, so the value written equals the one read.
            MasterVolumeLevel = level;
        }

        /// <summary>Sets a new master level on the device.</summary>
        private void MediaDeviceInfo_MasterVolumeLevelChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Null-conditional: while EndpointVolume is null, for instance before any device is
            // assigned, the level is kept in the property but not sent. The double is narrowed to
            // float, so 0.25 is sent as 0.25f, and the second argument is Guid.Empty.
            EndpointVolume?.SetMasterVolumeLevelScalar((float)MasterVolumeLevel, Guid.Empty);
        }

        /// <summary>
        /// Null while no device is assigned.
        /// </summary>
        public string Name => DeviceInformation?.Name;

        /// <summary>
        /// Returns Name, so it also returns null for an instance without a device.
        /// </summary>
        public override string ToString() => Name;

        /// <summary>
        /// Virtual, so derived device classes can add their own release steps on top of this.
        /// </summary>
        public virtual void Dispose()
        {
            // Goes through the ref accessor and SetValue, the path the public setters use, so
            // Model handlers see the value cleared. The cast gives the null literal the core's
            // value type.
            _Model.SetValue(this, (ModelBase)null);
            // Clearing DeviceInformation also makes Name and ToString return null afterwards.
            _DeviceInformation.SetValue(this, (DeviceInformation)null);
        }

        /// <summary>
        /// Returns a new, empty MediaDeviceInfo. A derived class that does not override this gets
        /// an instance of this base class, not of its own type.
        /// </summary>
        public override IPropertyOwner CreateInstance()
        {
            return new MediaDeviceInfo();
        }

        /// <summary>
        /// Calls the base first, so base properties come ahead of this class's nine in
        /// TypeInfo.Properties.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            // Each GetCore and GetInnerCore lambda casts the owner to MediaDeviceInfo and returns
            // a ref to that instance's field. This lets the static descriptor reach any instance's
            // core; passing an owner of another type throws InvalidCastException.
            ModelProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).ModelPropertyCore;
            ModelProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).ModelPropertyCore.Inner;
            // Equals and Equals2 both use object.Equals, which boxes value types. For the double
            // properties this treats NaN as equal to NaN; for Model and DeviceInformation it first
            // checks reference equality and null, then calls the value's own Equals.
            ModelProperty.Equals = (a, b) => Equals(a, b);
            ModelProperty.Equals2 = (a, b) => Equals(a, b);
            DeviceInformationProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).DeviceInformationPropertyCore;
            DeviceInformationProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).DeviceInformationPropertyCore.Inner;
            DeviceInformationProperty.Equals = (a, b) => Equals(a, b);
            DeviceInformationProperty.Equals2 = (a, b) => Equals(a, b);
            // The same four assignments repeat for each property, so a new property needs all four
            // here as well as a line below in each list.
            MasterVolumeLevelProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).MasterVolumeLevelPropertyCore;
            MasterVolumeLevelProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).MasterVolumeLevelPropertyCore.Inner;
            MasterVolumeLevelProperty.Equals = (a, b) => Equals(a, b);
            MasterVolumeLevelProperty.Equals2 = (a, b) => Equals(a, b);
            VolumeRangeMinProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).VolumeRangeMinPropertyCore;
            VolumeRangeMinProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).VolumeRangeMinPropertyCore.Inner;
            VolumeRangeMinProperty.Equals = (a, b) => Equals(a, b);
            VolumeRangeMinProperty.Equals2 = (a, b) => Equals(a, b);
            VolumeRangeMaxProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).VolumeRangeMaxPropertyCore;
            VolumeRangeMaxProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).VolumeRangeMaxPropertyCore.Inner;
            VolumeRangeMaxProperty.Equals = (a, b) => Equals(a, b);
            VolumeRangeMaxProperty.Equals2 = (a, b) => Equals(a, b);
            ScalarVolumeRangeMinProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).ScalarVolumeRangeMinPropertyCore;
            ScalarVolumeRangeMinProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).ScalarVolumeRangeMinPropertyCore.Inner;
            ScalarVolumeRangeMinProperty.Equals = (a, b) => Equals(a, b);
            ScalarVolumeRangeMinProperty.Equals2 = (a, b) => Equals(a, b);
            ScalarVolumeRangeMaxProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).ScalarVolumeRangeMaxPropertyCore;
            ScalarVolumeRangeMaxProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).ScalarVolumeRangeMaxPropertyCore.Inner;
            ScalarVolumeRangeMaxProperty.Equals = (a, b) => Equals(a, b);
            ScalarVolumeRangeMaxProperty.Equals2 = (a, b) => Equals(a, b);
            MeterPeakValueProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).MeterPeakValuePropertyCore;
            MeterPeakValueProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).MeterPeakValuePropertyCore.Inner;
            MeterPeakValueProperty.Equals = (a, b) => Equals(a, b);
            MeterPeakValueProperty.Equals2 = (a, b) => Equals(a, b);
            PollMeterPeakValueProperty.GetCore = (m, p) => ref ((MediaDeviceInfo)m).PollMeterPeakValuePropertyCore;
            PollMeterPeakValueProperty.GetInnerCore = (m, p) => ref ((MediaDeviceInfo)m).PollMeterPeakValuePropertyCore.Inner;
            PollMeterPeakValueProperty.Equals = (a, b) => Equals(a, b);
            PollMeterPeakValueProperty.Equals2 = (a, b) => Equals(a, b);
            // Adds the descriptors in declaration order, which is the order TypeInfo.Properties
            // lists them after the base ones.
            TypeInfo.Properties.Add(ModelProperty);
            TypeInfo.Properties.Add(DeviceInformationProperty);
            TypeInfo.Properties.Add(MasterVolumeLevelProperty);
            TypeInfo.Properties.Add(VolumeRangeMinProperty);
            TypeInfo.Properties.Add(VolumeRangeMaxProperty);
            TypeInfo.Properties.Add(ScalarVolumeRangeMinProperty);
            TypeInfo.Properties.Add(ScalarVolumeRangeMaxProperty);
            TypeInfo.Properties.Add(MeterPeakValueProperty);
            TypeInfo.Properties.Add(PollMeterPeakValueProperty);
            // Rebuilds the name index over the whole list, base properties included. The indexer
            // overwrites entries, so a repeated name keeps the last descriptor instead of
            // throwing.
            foreach (var Property in TypeInfo.Properties)
                TypeInfo.PropertyByName[Property.Name] = Property;
        }

        /// <summary>
        /// Prepares this class's cores from their descriptors before calling the base. This is the
        /// reverse of the static step, which calls the base first.
        /// </summary>
        protected override void Part1Initialize()
        {
            // Binds the core to its static descriptor, which Part1StaticInitialize has already
            // wired with GetCore and Equals.
            ModelPropertyCore.Initialize(ModelProperty);
            DeviceInformationPropertyCore.Initialize(DeviceInformationProperty);
            MasterVolumeLevelPropertyCore.Initialize(MasterVolumeLevelProperty);
            VolumeRangeMinPropertyCore.Initialize(VolumeRangeMinProperty);
            VolumeRangeMaxPropertyCore.Initialize(VolumeRangeMaxProperty);
            ScalarVolumeRangeMinPropertyCore.Initialize(ScalarVolumeRangeMinProperty);
            ScalarVolumeRangeMaxPropertyCore.Initialize(ScalarVolumeRangeMaxProperty);
            MeterPeakValuePropertyCore.Initialize(MeterPeakValueProperty);
            PollMeterPeakValuePropertyCore.Initialize(PollMeterPeakValueProperty);
            // The base runs after all nine cores are prepared, so anything it does through these
            // properties finds them ready.
            base.Part1Initialize();
        }

        /// <summary>
        /// Takes the pool typed for this class, so callers building a pool for a subclass can pass
        /// it through here.
        /// </summary>
        protected void InitializeHandlerPool(MediaDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            // Stores the typed pool in the hiding field before handing the same object to the
            // base, so both fields refer to one pool.
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool(PropertyHandlerPool);
        }

        /// <summary>
        /// A derived class that does not override this gets a pool typed for MediaDeviceInfo.
        /// </summary>
        protected override void InitializeHandlerPool()
        {
            // Sets Owner to this instance, so the pool is bound to the object it serves from the
            // moment it is created.
            InitializeHandlerPool(new _PropertyHandlerPool_<MediaDeviceInfo>() { Owner = this });
        }

        /// <summary>
        /// Adds handlers typed for MediaDeviceInfo to the base pool's contract. The InputDeviceInfo
        /// and OutputDeviceInfo pool interfaces extend this one.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }

        /// <summary>
        /// TOwner is constrained to MediaDeviceInfo, so this one generic pool class can serve this
        /// class and any subclass.
        /// </summary>
        protected new class _PropertyHandlerPool_<TOwner> : PropertyOwnerBase._PropertyHandlerPool_<TOwner>, _IPropertyHandlerPool_ where TOwner : MediaDeviceInfo
        {
            /// <summary>
            /// Lets a handler typed for MediaDeviceInfo be looked up in a callback list.
            /// </summary>
            public int FindCallback(ref CallbackList Handlers, BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
            {
                // Forwards the typed handler, list and Parameter unchanged to the base
                // FindCallback and returns its result.
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }

            /// <summary>
            /// Adds a handler typed for MediaDeviceInfo to the given list at AddPosition, which
            /// defaults to Last.
            /// </summary>
            public int Add(ref CallbackList Handlers, BindableHandler<MediaDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                // Forwards to the base Add with the same list, Parameter and position, and returns
                // the base's int.
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }
    }
}
