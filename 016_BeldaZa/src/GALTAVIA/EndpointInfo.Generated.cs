/*
 * Wraps a TALLALIO.EndpointInfo source item, held in epInfo, in a bindable-property owner with six
 * properties, all flagged XmlIgnore, and keeps its own EndpointHasEarCal flag in two-way step with
 * the source's flag. Part1StaticInitialize connects each static descriptor to the per-instance
 * core field and registers the descriptors in the type info. Part1Initialize then initializes the
 * cores and hooks Set and Reset callbacks onto the epInfo core. Those callbacks raise and lower
 * two dependency counters: Binding 4 pulls epInfo's flag into this object, Binding 5 pushes this
 * object's flag back into epInfo, and each holds its subscriptions only while its counter stands
 * at 2.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Brinenia.Framework;

namespace GALTAVIA
{
    internal partial class EndpointInfo
        : PropertyOwnerBase,
            IEndpointInfo,
            IBindableCollectionAdapterTargetItem<global::TALLALIO.EndpointInfo>,
            IDisposable
    {
        #region PropertyCores

        /// <summary>
        /// Per-instance storage for each bindable property. Each core is bound to its static
        /// descriptor in Part1Initialize, and the descriptor reaches it through the GetCore
        /// delegates set in Part1StaticInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<global::TALLALIO.ViewModel> EFXPropertyCore;

        /// <summary>
        /// Holds the wrapped source endpoint. The Set and Reset callbacks registered on this core
        /// drive the dependency counters of Bindings 4 and 5.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<global::TALLALIO.EndpointInfo> epInfoPropertyCore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<OutputDeviceInfo> OutputDeviceInfoPropertyCore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<bool> CanEditPropertyCore;

        /// <summary>
        /// Local copy of the ear-calibration flag. While both bindings are attached, Bindings 4 and
        /// 5 keep it equal to epInfo's own EndpointHasEarCal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<bool> EndpointHasEarCalPropertyCore;

        /// <summary>
        /// The equality delegates for ID use string ==, so two distinct string objects holding the
        /// same text count as equal. The object-typed properties are compared by reference instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> IDPropertyCore;

        #endregion PropertyCores

        #region Members

        /// <summary>
        /// Lets a bindable collection adapter pair this wrapper with a source endpoint. The source
        /// item is simply the epInfo property, so reading or writing it goes through the epInfo
        /// core.
        /// </summary>
        global::TALLALIO.EndpointInfo IBindableCollectionAdapterTargetItem<global::TALLALIO.EndpointInfo>.SourceItem
        {
            get { return epInfo; }
            // Writing the source item uses the epInfo setter, so it passes through the same core
            // that carries the Reset and Set callbacks registered in Part1Initialize.
            set { epInfo = value; }
        }

        /// <summary>
        /// Does no setup itself; the property cores are initialized in Part1Initialize.
        /// </summary>
        public EndpointInfo()
        {
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            // Returns null instead of throwing when no epInfo is attached.
            return epInfo?.FriendlyName;
        }

        public override IPropertyOwner CreateInstance()
        {
            // Returns a blank wrapper; no epInfo or other property value is carried over from this
            // instance.
            return new EndpointInfo();
        }

        #endregion Members

        #region BindableProperties

        /// <summary>Serves as the backing store for the EFX property.</summary>
        public static BindableProperty<global::TALLALIO.ViewModel> EFXProperty = new BindableProperty<global::TALLALIO.ViewModel>(typeof(EndpointInfo), "EFX", null, BindablePropertyFlags.XmlIgnore);

        /// <summary>Serves as the backing store for the epInfo property.</summary>
        public static BindableProperty<global::TALLALIO.EndpointInfo> epInfoProperty = new BindableProperty<global::TALLALIO.EndpointInfo>(typeof(EndpointInfo), "epInfo", null, BindablePropertyFlags.XmlIgnore);

        /// <summary>Serves as the backing store for the OutputDeviceInfo property.</summary>
        public static BindableProperty<OutputDeviceInfo> OutputDeviceInfoProperty = new BindableProperty<OutputDeviceInfo>(typeof(EndpointInfo), "OutputDeviceInfo", null, BindablePropertyFlags.XmlIgnore);

        /// <summary>Serves as the backing store for the CanEdit property.</summary>
        public static BindableProperty<bool> CanEditProperty = new BindableProperty<bool>(typeof(EndpointInfo), "CanEdit", default(bool), BindablePropertyFlags.XmlIgnore);

        /// <summary>Serves as the backing store for the EndpointHasEarCal property.</summary>
        public static BindableProperty<bool> EndpointHasEarCalProperty = new BindableProperty<bool>(typeof(EndpointInfo), "EndpointHasEarCal", default(bool), BindablePropertyFlags.XmlIgnore);

        /// <summary>Serves as the backing store for the ID property.</summary>
        public static BindableProperty<string> IDProperty = new BindableProperty<string>(typeof(EndpointInfo), "ID", null, BindablePropertyFlags.XmlIgnore);

        #endregion BindableProperties

        #region EFX

        /// <summary>Gets or sets the value of the EFX property.</summary>
        public global::TALLALIO.ViewModel EFX
        {
            // Reads the committed value held in the core.
            [DebuggerHidden] get { return this.EFXPropertyCore.Value; }
            // Passes this instance as the owner, so the core can run the callbacks registered for
            // this object. For EFX, the equality delegate set in Part1StaticInitialize is
            // ReferenceEquals.
            [DebuggerHidden] set { this.EFXPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXCoercing
        {
            // Coercing, Changing, Changed and ListenerCountChanged subscriptions go through the
            // core's Inner and name the static EFXProperty descriptor.
            [DebuggerHidden] add { EFXPropertyCore.Inner.AddCoercing<EndpointInfo>(this, EFXProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, EFXProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXChanging
        {
            [DebuggerHidden] add { EFXPropertyCore.Inner.AddChanging<EndpointInfo>(this, EFXProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, EFXProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXChanged
        {
            [DebuggerHidden] add { EFXPropertyCore.Inner.AddChanged<EndpointInfo>(this, EFXProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, EFXProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXReset
        {
            // Reset and Set subscriptions are placed directly on the core and take no descriptor
            // argument, unlike the Inner-based events above.
            [DebuggerHidden] add { EFXPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXSet
        {
            [DebuggerHidden] add { EFXPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the EFX property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EFXListenerCountChanged
        {
            [DebuggerHidden] add { EFXPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, EFXProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, EFXProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the EFX property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<global::TALLALIO.ViewModel> _EFX
        {
            // Returns a reference to the field itself, not a copy, so calls made through it act on
            // the stored core. The binding code uses these ref accessors throughout.
            get { return ref this.EFXPropertyCore; }
        }

        #endregion EFX

        #region epInfo

        /// <summary>Gets or sets the value of the epInfo property.</summary>
        public global::TALLALIO.EndpointInfo epInfo
        {
            [DebuggerHidden] get { return this.epInfoPropertyCore.Value; }
            // Setting epInfo runs through its core, where Part1Initialize registered the
            // BindingTree 4 Reset and Set callbacks that detach and re-attach the ear-calibration
            // bindings.
            [DebuggerHidden] set { this.epInfoPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoCoercing
        {
            [DebuggerHidden] add { epInfoPropertyCore.Inner.AddCoercing<EndpointInfo>(this, epInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, epInfoProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoChanging
        {
            [DebuggerHidden] add { epInfoPropertyCore.Inner.AddChanging<EndpointInfo>(this, epInfoProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, epInfoProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoChanged
        {
            [DebuggerHidden] add { epInfoPropertyCore.Inner.AddChanged<EndpointInfo>(this, epInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, epInfoProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoReset
        {
            [DebuggerHidden] add { epInfoPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoSet
        {
            [DebuggerHidden] add { epInfoPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the epInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> epInfoListenerCountChanged
        {
            [DebuggerHidden] add { epInfoPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, epInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { epInfoPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, epInfoProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the epInfo property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<global::TALLALIO.EndpointInfo> _epInfo
        {
            get { return ref this.epInfoPropertyCore; }
        }

        #endregion epInfo

        #region OutputDeviceInfo

        /// <summary>Gets or sets the value of the OutputDeviceInfo property.</summary>
        public OutputDeviceInfo OutputDeviceInfo
        {
            [DebuggerHidden] get { return this.OutputDeviceInfoPropertyCore.Value; }
            // OutputDeviceInfo is compared by reference, so assigning a different object with
            // equal contents still counts as a new value.
            [DebuggerHidden] set { this.OutputDeviceInfoPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoCoercing
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.Inner.AddCoercing<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoChanging
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.Inner.AddChanging<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoChanged
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.Inner.AddChanged<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoReset
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoSet
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the OutputDeviceInfo property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> OutputDeviceInfoListenerCountChanged
        {
            [DebuggerHidden] add { OutputDeviceInfoPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { OutputDeviceInfoPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, OutputDeviceInfoProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the OutputDeviceInfo property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<OutputDeviceInfo> _OutputDeviceInfo
        {
            get { return ref this.OutputDeviceInfoPropertyCore; }
        }

        #endregion OutputDeviceInfo

        #region CanEdit

        /// <summary>Gets or sets the value of the CanEdit property.</summary>
        public bool CanEdit
        {
            [DebuggerHidden] get { return this.CanEditPropertyCore.Value; }
            // CanEdit compares with bool ==, so setting the value it already holds is an equal
            // value.
            [DebuggerHidden] set { this.CanEditPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditCoercing
        {
            [DebuggerHidden] add { CanEditPropertyCore.Inner.AddCoercing<EndpointInfo>(this, CanEditProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, CanEditProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditChanging
        {
            [DebuggerHidden] add { CanEditPropertyCore.Inner.AddChanging<EndpointInfo>(this, CanEditProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, CanEditProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditChanged
        {
            [DebuggerHidden] add { CanEditPropertyCore.Inner.AddChanged<EndpointInfo>(this, CanEditProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, CanEditProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditReset
        {
            [DebuggerHidden] add { CanEditPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditSet
        {
            [DebuggerHidden] add { CanEditPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the CanEdit property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> CanEditListenerCountChanged
        {
            [DebuggerHidden] add { CanEditPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, CanEditProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, CanEditProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the CanEdit property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _CanEdit
        {
            get { return ref this.CanEditPropertyCore; }
        }

        #endregion CanEdit

        #region EndpointHasEarCal

        /// <summary>Gets or sets the value of the EndpointHasEarCal property.</summary>
        public bool EndpointHasEarCal
        {
            [DebuggerHidden] get { return this.EndpointHasEarCalPropertyCore.Value; }
            // When the flag is set on the wrapper while Binding 5 is attached, that binding's
            // handlers on this core forward the new value to epInfo.
            [DebuggerHidden] set { this.EndpointHasEarCalPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalCoercing
        {
            // Binding 5 registers its own coercing, changing and changed handlers on this same
            // core, through _EndpointHasEarCal, alongside any handlers added through these events.
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddCoercing<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalChanging
        {
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddChanging<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalChanged
        {
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddChanged<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalReset
        {
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalSet
        {
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the EndpointHasEarCal property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalListenerCountChanged
        {
            [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, EndpointHasEarCalProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the EndpointHasEarCal property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EndpointHasEarCal
        {
            get { return ref this.EndpointHasEarCalPropertyCore; }
        }

        #endregion EndpointHasEarCal

        #region ID

        /// <summary>Gets or sets the value of the ID property.</summary>
        public string ID
        {
            [DebuggerHidden] get { return this.IDPropertyCore.Value; }
            // ID is compared by text through string ==, not by reference.
            [DebuggerHidden] set { this.IDPropertyCore.SetValue(this, value); }
        }

        /// <summary>Adds or removes coercion support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDCoercing
        {
            [DebuggerHidden] add { IDPropertyCore.Inner.AddCoercing<EndpointInfo>(this, IDProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.Inner.RemoveCoercing<EndpointInfo>(this, IDProperty, value, null, false); }
        }

        /// <summary>Adds or removes Changing support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDChanging
        {
            [DebuggerHidden] add { IDPropertyCore.Inner.AddChanging<EndpointInfo>(this, IDProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.Inner.RemoveChanging<EndpointInfo>(this, IDProperty, value, null, true); }
        }

        /// <summary>Adds or removes Changed support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDChanged
        {
            [DebuggerHidden] add { IDPropertyCore.Inner.AddChanged<EndpointInfo>(this, IDProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.Inner.RemoveChanged<EndpointInfo>(this, IDProperty, value, null, false); }
        }

        /// <summary>Adds or removes reset support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDReset
        {
            [DebuggerHidden] add { IDPropertyCore.AddReset<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.RemoveReset<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes set support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDSet
        {
            [DebuggerHidden] add { IDPropertyCore.AddSet<EndpointInfo>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.RemoveSet<EndpointInfo>(this, value, null); }
        }

        /// <summary>Adds or removes ListenerCount support for the ID property.</summary>
        public event BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> IDListenerCountChanged
        {
            [DebuggerHidden] add { IDPropertyCore.Inner.AddListenerCountChanged<EndpointInfo>(this, IDProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden] remove { IDPropertyCore.Inner.RemoveListenerCountChanged<EndpointInfo>(this, IDProperty, value, null, false); }
        }

        /// <summary>Exposes the underlying core storage of the ID property.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _ID
        {
            get { return ref this.IDPropertyCore; }
        }

        #endregion ID

        #region Part 1

        /// <summary>
        /// Connects each static descriptor to this type's fields and registers it. The base call
        /// comes first, so base properties are already in the list before these six are appended.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);

            // GetCore and GetInnerCore cast the owner to EndpointInfo and return a reference into
            // its field, so one descriptor can reach the core of any instance. An owner of another
            // type makes the cast throw InvalidCastException.
            EFXProperty.GetCore = (m, p) => ref ((EndpointInfo)m).EFXPropertyCore;
            EFXProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).EFXPropertyCore.Inner;
            // Object-typed properties compare by reference: a different ViewModel instance with
            // identical contents is not equal.
            EFXProperty.Equals = (a, b) => (ReferenceEquals(a, b));
            EFXProperty.Equals2 = (a, b) => (ReferenceEquals(a, b));
            epInfoProperty.GetCore = (m, p) => ref ((EndpointInfo)m).epInfoPropertyCore;
            epInfoProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).epInfoPropertyCore.Inner;
            epInfoProperty.Equals = (a, b) => (ReferenceEquals(a, b));
            epInfoProperty.Equals2 = (a, b) => (ReferenceEquals(a, b));
            OutputDeviceInfoProperty.GetCore = (m, p) => ref ((EndpointInfo)m).OutputDeviceInfoPropertyCore;
            OutputDeviceInfoProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).OutputDeviceInfoPropertyCore.Inner;
            OutputDeviceInfoProperty.Equals = (a, b) => (ReferenceEquals(a, b));
            OutputDeviceInfoProperty.Equals2 = (a, b) => (ReferenceEquals(a, b));
            CanEditProperty.GetCore = (m, p) => ref ((EndpointInfo)m).CanEditPropertyCore;
            CanEditProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).CanEditPropertyCore.Inner;
            // bool properties compare by value.
            CanEditProperty.Equals = (a, b) => a == b;
            CanEditProperty.Equals2 = (a, b) => a == b;
            EndpointHasEarCalProperty.GetCore = (m, p) => ref ((EndpointInfo)m).EndpointHasEarCalPropertyCore;
            EndpointHasEarCalProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).EndpointHasEarCalPropertyCore.Inner;
            EndpointHasEarCalProperty.Equals = (a, b) => a == b;
            EndpointHasEarCalProperty.Equals2 = (a, b) => a == b;
            IDProperty.GetCore = (m, p) => ref ((EndpointInfo)m).IDPropertyCore;
            IDProperty.GetInnerCore = (m, p) => ref ((EndpointInfo)m).IDPropertyCore.Inner;
            // String == compares text: two separately built strings with the same characters are
            // equal, and two nulls are equal.
            IDProperty.Equals = (a, b) => a == b;
            IDProperty.Equals2 = (a, b) => a == b;

            // Grows the list once to fit the six additions and avoids repeated resizing. Example:
            // Count 4 and Capacity 8 need 10, so Capacity is set to 10; with Capacity already 12,
            // nothing changes.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 6) { TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 6; }
            // The order of these adds fixes the order of these properties within the list, after
            // all base entries.
            TypeInfo.Properties.Add(EFXProperty);
            TypeInfo.Properties.Add(epInfoProperty);
            TypeInfo.Properties.Add(OutputDeviceInfoProperty);
            TypeInfo.Properties.Add(CanEditProperty);
            TypeInfo.Properties.Add(EndpointHasEarCalProperty);
            TypeInfo.Properties.Add(IDProperty);

            // Rebuilds the name map over the whole list, base entries included. The indexer
            // assignment overwrites, so a later property with a repeated name replaces the earlier
            // entry instead of throwing.
            foreach (var Property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[Property.Name] = Property;
            }
        }

        /// <summary>
        /// Stores the pool in the typed field that hides the base one, then hands the same object
        /// to the base, so both fields refer to one pool.
        /// </summary>
        protected void InitializeHandlerPool(EndpointInfo._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool(PropertyHandlerPool);
        }

        /// <summary>
        /// Default pool: an EndpointInfo-typed pool whose Owner is this instance, routed through
        /// the typed overload above.
        /// </summary>
        protected override void InitializeHandlerPool()
        {
            this.InitializeHandlerPool(new _PropertyHandlerPool_<EndpointInfo>() { Owner = this });
        }

        /// <summary>
        /// Hides the base field with the EndpointInfo-specific pool interface, so code here can use
        /// the typed overloads without casting.
        /// </summary>
        protected new _IPropertyHandlerPool_ PropertyHandlerPool;

        /// <summary>
        /// Cores are bound to their descriptors first. The base then initializes, and only after
        /// that are callbacks attached to the epInfo core and the binding counters raised.
        /// </summary>
        protected override void Part1Initialize()
        {
            this.EFXPropertyCore.Initialize(EFXProperty);
            this.epInfoPropertyCore.Initialize(epInfoProperty);
            this.OutputDeviceInfoPropertyCore.Initialize(OutputDeviceInfoProperty);
            this.CanEditPropertyCore.Initialize(CanEditProperty);
            this.EndpointHasEarCalPropertyCore.Initialize(EndpointHasEarCalProperty);
            this.IDPropertyCore.Initialize(IDProperty);

            base.Part1Initialize();

            // Both callbacks are registered on epInfo's core with this wrapper as the parameter,
            // so the static handlers can recover the instance. The returned handles are kept in
            // the BindingTree 4 fields.
            this.EndpointInfo_BindingTree4_Reset_CallbackHandle = _epInfo.AddReset(this, _EndpointInfo_BindingTree4_Reset, this, CallbackAddPosition.Last);
            this.EndpointInfo_BindingTree4_Set_CallbackHandle = _epInfo.AddSet(this, _EndpointInfo_BindingTree4_Set, this, CallbackAddPosition.Last);
            // First increment of each counter, from 0 to 1. A binding attaches only on reaching 2,
            // which takes the further increment from the epInfo Set callback. Binding 4 goes
            // before Binding 5, so the local flag is pulled from epInfo before anything is pushed
            // back.
            this.EndpointInfo_Binding4_IncrementDependencyCounter();
            this.EndpointInfo_Binding5_IncrementDependencyCounter();
        }

        /// <summary>
        /// Handler pool typed to this class. It adds overloads that accept handlers written against
        /// either EndpointInfo or IEndpointInfo.
        /// </summary>
        protected class _PropertyHandlerPool_<TOwner> : global::Brinenia.Framework.PropertyOwnerBase._PropertyHandlerPool_<TOwner>, EndpointInfo._IPropertyHandlerPool_ where TOwner : EndpointInfo
        {
            /// <summary>
            /// Each overload forwards unchanged to the base method; the pairs differ only in the
            /// owner type of the handler delegate.
            /// </summary>
            public new int FindCallback(ref CallbackList Handlers, BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }

            public new int Add(ref CallbackList Handlers, BindableHandler<EndpointInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }

            public new int FindCallback(ref CallbackList Handlers, BindableHandler<IEndpointInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }

            public new int Add(ref CallbackList Handlers, BindableHandler<IEndpointInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }

        #endregion Part 1

        #region BindingTree 4

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_BindingTree4_Reset_CallbackHandle;

        /// <summary>
        /// Kept in a static field, so every registration passes the same delegate instance. The
        /// per-instance wrapper travels in Parameter, not in the delegate.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_BindingTree4_Reset = EndpointInfo_BindingTree4_Reset;

        /// <summary>
        /// Runs when epInfo's core fires Reset. It lowers Binding 5 before Binding 4, the reverse
        /// of the attach order, so the push into epInfo is detached before the pull from epInfo.
        /// Example: both counters at 2 fall to 1, and both bindings remove their handlers.
        /// </summary>
        private static void EndpointInfo_BindingTree4_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The Owner argument is ignored; the wrapper comes from Parameter, which was set to
            // this at registration.
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner.EndpointInfo_Binding5_DecrementDependencyCounter();
            TypedOwner.EndpointInfo_Binding4_DecrementDependencyCounter();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_BindingTree4_Set_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_BindingTree4_Set = EndpointInfo_BindingTree4_Set;

        /// <summary>
        /// Runs when epInfo's core fires Set. Example: after Part1Initialize both counters are 1,
        /// so this call takes each to 2 and attaches both bindings against the current epInfo,
        /// Binding 4 first.
        /// </summary>
        private static void EndpointInfo_BindingTree4_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner.EndpointInfo_Binding4_IncrementDependencyCounter();
            TypedOwner.EndpointInfo_Binding5_IncrementDependencyCounter();
        }

        #endregion BindingTree 4
        #region Binding 4

        /// <summary>
        /// Counts the conditions Binding 4 depends on: one from Part1Initialize and one from the
        /// epInfo Set callback. Handlers exist only while it is 2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding4_DependencyCounter;

        /// <summary>
        /// Uses a post-decrement test, so the body runs only on the step from 2 to 1, undoing
        /// exactly one attach. A step from 1 to 0 does nothing.
        /// </summary>
        private void EndpointInfo_Binding4_DecrementDependencyCounter()
        {
            if (this.EndpointInfo_Binding4_DependencyCounter-- == 2)
            {
                // Detaches from whatever epInfo holds at the moment of the call.
                var Parameter0 = epInfo;
                // Each removal passes the same static delegate and the handle returned by the
                // matching Add, then zeroes that handle field.
                Parameter0._EndpointHasEarCal.RemoveCoercing(Parameter0, _EndpointInfo_Binding4_Parameter0_Coercing, this.EndpointInfo_Binding4_Parameter0_Coercing_CallbackHandle, this, false);
                this.EndpointInfo_Binding4_Parameter0_Coercing_CallbackHandle = 0;
                Parameter0._EndpointHasEarCal.RemoveChanging(Parameter0, _EndpointInfo_Binding4_Parameter0_Changing, this.EndpointInfo_Binding4_Parameter0_Changing_CallbackHandle, this, false);
                this.EndpointInfo_Binding4_Parameter0_Changing_CallbackHandle = 0;
                Parameter0._EndpointHasEarCal.RemoveChanged(Parameter0, _EndpointInfo_Binding4_Parameter0_Changed, this.EndpointInfo_Binding4_Parameter0_Changed_CallbackHandle, this, false);
                this.EndpointInfo_Binding4_Parameter0_Changed_CallbackHandle = 0;
                if (_EndpointHasEarCal.IsReferenceType) { _EndpointHasEarCal.SetValue(this, _EndpointHasEarCal.DefaultValue); }
            }
        }

        /// <summary>
        /// Uses a pre-increment test, so the body runs only on the step from 1 to 2, once per
        /// attach.
        /// </summary>
        private void EndpointInfo_Binding4_IncrementDependencyCounter()
        {
            if (++this.EndpointInfo_Binding4_DependencyCounter == 2)
            {
                var Parameter0 = epInfo;
                // Listens to the three phases of epInfo's flag. Coercing restages the local value,
                // Changing forwards the before-apply step, and Changed forwards the apply step.
                this.EndpointInfo_Binding4_Parameter0_Coercing_CallbackHandle = Parameter0._EndpointHasEarCal.AddCoercing(Parameter0, _EndpointInfo_Binding4_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                this.EndpointInfo_Binding4_Parameter0_Changing_CallbackHandle = Parameter0._EndpointHasEarCal.AddChanging(Parameter0, _EndpointInfo_Binding4_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                this.EndpointInfo_Binding4_Parameter0_Changed_CallbackHandle = Parameter0._EndpointHasEarCal.AddChanged(Parameter0, _EndpointInfo_Binding4_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Copies the value at once, so the local flag matches epInfo as soon as the
                // binding attaches, without waiting for epInfo to change. Example: epInfo true and
                // local false; Calculate stages true, and the two apply calls commit it.
                EndpointInfo_Binding4_Calculate();
                // BeforeApplyNewValue precedes ApplyNewValue, the same order the Changing and
                // Changed handlers use when epInfo's flag changes later.
                _EndpointHasEarCal.BeforeApplyNewValue(this);
                _EndpointHasEarCal.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages epInfo's pending NewValue, not its committed Value, as this object's new value.
        /// During epInfo's coercing phase the local flag therefore follows the value being set.
        /// </summary>
        private void EndpointInfo_Binding4_Calculate()
        {
            _EndpointHasEarCal.SetNewValue(this, (bool)this.epInfo._EndpointHasEarCal.NewValue);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding4_Parameter0_Coercing_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding4_Parameter0_Coercing = EndpointInfo_Binding4_Parameter0_Coercing;

        /// <summary>
        /// Called while epInfo's flag is coercing; it recomputes the local staged value from
        /// epInfo's pending value.
        /// </summary>
        private static void EndpointInfo_Binding4_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner.EndpointInfo_Binding4_Calculate();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding4_Parameter0_Changing_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding4_Parameter0_Changing = EndpointInfo_Binding4_Parameter0_Changing;

        /// <summary>
        /// Mirrors epInfo's changing phase onto the local flag's core.
        /// </summary>
        private static void EndpointInfo_Binding4_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner._EndpointHasEarCal.BeforeApplyNewValue(TypedOwner);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding4_Parameter0_Changed_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding4_Parameter0_Changed = EndpointInfo_Binding4_Parameter0_Changed;

        /// <summary>
        /// Commits the staged local value when epInfo's flag commits, so both settle in the same
        /// change.
        /// </summary>
        private static void EndpointInfo_Binding4_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner._EndpointHasEarCal.ApplyNewValue(TypedOwner);
        }

        #endregion Binding 4
        #region Binding 5

        /// <summary>
        /// Counted exactly like Binding 4 and raised or lowered by the same calls, so the two
        /// bindings attach and detach together.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding5_DependencyCounter;

        /// <summary>
        /// On the step from 2 to 1 it removes the three handlers from this object's own flag.
        /// Unlike Binding 4, it makes no call that could change the local value.
        /// </summary>
        private void EndpointInfo_Binding5_DecrementDependencyCounter()
        {
            if (this.EndpointInfo_Binding5_DependencyCounter-- == 2)
            {
                this._EndpointHasEarCal.RemoveCoercing(this, _EndpointInfo_Binding5_Parameter0_Coercing, this.EndpointInfo_Binding5_Parameter0_Coercing_CallbackHandle, this, false);
                this.EndpointInfo_Binding5_Parameter0_Coercing_CallbackHandle = 0;
                this._EndpointHasEarCal.RemoveChanging(this, _EndpointInfo_Binding5_Parameter0_Changing, this.EndpointInfo_Binding5_Parameter0_Changing_CallbackHandle, this, false);
                this.EndpointInfo_Binding5_Parameter0_Changing_CallbackHandle = 0;
                this._EndpointHasEarCal.RemoveChanged(this, _EndpointInfo_Binding5_Parameter0_Changed, this.EndpointInfo_Binding5_Parameter0_Changed_CallbackHandle, this, false);
                this.EndpointInfo_Binding5_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches on the step from 1 to 2. Because it runs after Binding 4 has pulled epInfo's
        /// value, the immediate push below writes back the value just read, not a stale local one.
        /// </summary>
        private void EndpointInfo_Binding5_IncrementDependencyCounter()
        {
            if (++this.EndpointInfo_Binding5_DependencyCounter == 2)
            {
                // These handlers sit on this object's own flag, so setting EndpointHasEarCal on
                // the wrapper is what triggers the push.
                this.EndpointInfo_Binding5_Parameter0_Coercing_CallbackHandle = this._EndpointHasEarCal.AddCoercing(this, _EndpointInfo_Binding5_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                this.EndpointInfo_Binding5_Parameter0_Changing_CallbackHandle = this._EndpointHasEarCal.AddChanging(this, _EndpointInfo_Binding5_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                this.EndpointInfo_Binding5_Parameter0_Changed_CallbackHandle = this._EndpointHasEarCal.AddChanged(this, _EndpointInfo_Binding5_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The push targets epInfo: the value is staged on epInfo's core, then Before and
                // Apply run there.
                var Parameter0 = epInfo;
                EndpointInfo_Binding5_Calculate();
                Parameter0._EndpointHasEarCal.BeforeApplyNewValue(Parameter0);
                Parameter0._EndpointHasEarCal.ApplyNewValue(Parameter0);
            }
        }

        /// <summary>
        /// Stages this object's pending flag as epInfo's new value, the mirror image of Binding 4's
        /// Calculate.
        /// </summary>
        private void EndpointInfo_Binding5_Calculate()
        {
            var Parameter0 = epInfo;
            Parameter0._EndpointHasEarCal.SetNewValue(Parameter0, this._EndpointHasEarCal.NewValue);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding5_Parameter0_Coercing_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding5_Parameter0_Coercing = EndpointInfo_Binding5_Parameter0_Coercing;

        /// <summary>
        /// Runs while this object's flag is coercing, for example when EndpointHasEarCal is set on
        /// the wrapper, and forwards the pending value to epInfo.
        /// </summary>
        private static void EndpointInfo_Binding5_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            TypedOwner.EndpointInfo_Binding5_Calculate();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding5_Parameter0_Changing_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding5_Parameter0_Changing = EndpointInfo_Binding5_Parameter0_Changing;

        /// <summary>
        /// Reads epInfo at call time, so it acts on whichever endpoint is currently attached.
        /// </summary>
        private static void EndpointInfo_Binding5_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            var Parameter0 = TypedOwner.epInfo;
            Parameter0._EndpointHasEarCal.BeforeApplyNewValue(Parameter0);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int EndpointInfo_Binding5_Parameter0_Changed_CallbackHandle;

        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EndpointInfo_Binding5_Parameter0_Changed = EndpointInfo_Binding5_Parameter0_Changed;

        /// <summary>
        /// Commits epInfo's staged value when the local flag commits, completing the push started
        /// in the coercing handler.
        /// </summary>
        private static void EndpointInfo_Binding5_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TypedOwner = (EndpointInfo)Parameter;
            var Parameter0 = TypedOwner.epInfo;
            Parameter0._EndpointHasEarCal.ApplyNewValue(Parameter0);
        }

        #endregion Binding 5
    }
}
