/*
 * Data contracts for keyboard backlight, light bar, key state and performance settings, read and
 * written with DataContractSerializer. Each type keeps one private field per value and exposes it
 * through a [DataMember] property. Each type also has an ExtensionData slot, so elements the local
 * contract does not know survive a read-then-write round trip. Each [DataMember] setter compares
 * the new value with the stored one and raises PropertyChanged only when they differ.
 * LightbarProfile nests two LightbarSetting objects, PerformanceProfile nests two PerformanceMode
 * objects, and colors are RGB structs or LimitedRGB objects.
 */
namespace VelnoNo.NorrevanService {
    
    
    /// <summary>
    /// Keyboard backlight profile with AC and DC brightness, an effect, a direction, a speed and
    /// two color arrays. The serializer matches on the Name and Namespace in the contract
    /// attribute, not on the C# class name. Renaming the class is harmless, but changing either
    /// attribute value stops this type from matching the other side's data.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KeyboardLedProfile", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class KeyboardLedProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds elements the serializer read but could not map to any member, so they are written
        /// back unchanged. [NonSerialized] leaves this slot out of [Serializable]-style formatting.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// [OptionalField] lets [Serializable]-style deserialization succeed when this field is
        /// missing, leaving it at 0. With DataContractSerializer a missing element also leaves 0,
        /// because the property's [DataMember] is not marked IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Brightness_ACField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Brightness_DCField;

        /// <summary>
        /// The elements are RGB structs stored inline in the array. Writing Color[i].R changes that
        /// element in place without passing through this class's Color setter, so the profile
        /// raises no Color notification.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGB[] ColorField;
        
        /// <summary>
        /// Nothing in this class derives this from Color.Length, so the two can disagree. For
        /// example, a four-element Color array can be sent with ColorLength still at 0 unless the
        /// caller sets both.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColorLengthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGBKeyboardDirection DirectionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGBKeyboardEffect EffectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGB[] KeyColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpeedField;
        
        /// <summary>
        /// Required by IExtensibleDataObject. [Browsable(false)] hides it from property grids and
        /// designers, because it holds unmapped raw data rather than a setting.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness_AC {
            get {
                return this.Brightness_ACField;
            }
            set {
                // The change test avoids redundant events: setting 50 when the value is already 50
                // raises nothing, while going from 50 to 51 stores the value and notifies. No
                // range check is made, so negative or very large values are kept and serialized as
                // given.
                if ((this.Brightness_ACField.Equals(value) != true)) {
                    this.Brightness_ACField = value;
                    // The property name is passed as a string literal. Renaming the property
                    // without changing this literal leaves bindings listening for a name that is
                    // never raised.
                    this.RaisePropertyChanged("Brightness_AC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness_DC {
            get {
                return this.Brightness_DCField;
            }
            set {
                // Stored and notified separately from Brightness_AC, so changing the brightness
                // for one power source never changes the other.
                if ((this.Brightness_DCField.Equals(value) != true)) {
                    this.Brightness_DCField = value;
                    this.RaisePropertyChanged("Brightness_DC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGB[] Color {
            get {
                return this.ColorField;
            }
            set {
                // Arrays are compared by reference, not by contents. Assigning a new array with
                // identical colors still raises Color, while editing elements of the current array
                // raises nothing. Assign a fresh array when bindings must refresh.
                if ((object.ReferenceEquals(this.ColorField, value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ColorLength {
            get {
                return this.ColorLengthField;
            }
            set {
                // Same change test as the brightness setters. Any int is accepted, including zero
                // and negatives.
                if ((this.ColorLengthField.Equals(value) != true)) {
                    this.ColorLengthField = value;
                    this.RaisePropertyChanged("ColorLength");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGBKeyboardDirection Direction {
            get {
                return this.DirectionField;
            }
            set {
                // Compared with the type's Equals, so assigning the Direction already held is a
                // no-op and raises nothing.
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGBKeyboardEffect Effect {
            get {
                return this.EffectField;
            }
            set {
                // Equality on the effect value decides whether a notification fires. Setting the
                // current effect again is silent.
                if ((this.EffectField.Equals(value) != true)) {
                    this.EffectField = value;
                    this.RaisePropertyChanged("Effect");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGB[] KeyColor {
            get {
                return this.KeyColorField;
            }
            set {
                // Like Color, this is a reference check. KeyColor and Color are separate arrays,
                // and this class applies no shared length rule to them.
                if ((object.ReferenceEquals(this.KeyColorField, value) != true)) {
                    this.KeyColorField = value;
                    this.RaisePropertyChanged("KeyColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Speed {
            get {
                return this.SpeedField;
            }
            set {
                // No bounds or units are applied to Speed here. Any int is stored and notified
                // when it differs from the current one.
                if ((this.SpeedField.Equals(value) != true)) {
                    this.SpeedField = value;
                    this.RaisePropertyChanged("Speed");
                }
            }
        }
        
        /// <summary>
        /// Handlers attached here are not serialized; only [DataMember] properties go over the
        /// wire. A deserialized instance starts with no subscribers, so the setter calls made while
        /// reading notify no one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Color with one byte per channel, held as a value type. Each assignment copies R, G and B
    /// together with the extension data and the PropertyChanged handler list, so a copy made after
    /// subscribing carries the same handlers. Byte fields limit each channel to 0 to 255 by type
    /// alone.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RGB", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public struct RGB : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This field is part of the struct's value, so copying an RGB also copies it, and the
        /// default struct equality also compares it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// The wire order comes from the [DataMember] properties, not from these fields. With no
        /// Order set, the data contract serializer writes members alphabetically, here B, G, R.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte GField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte RField;

        /// <summary>
        /// Unlike the class contracts in this namespace, this property has no [Browsable(false)],
        /// so designers may list it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte B {
            get {
                return this.BField;
            }
            set {
                // Writing the same byte twice raises one event. Because RGB is a struct, this
                // setter can only be used on a variable, field or array element. Setting a channel
                // on a copy returned by a property such as LightbarIndicatorSetting.FirstColor is
                // rejected at build time.
                if ((this.BField.Equals(value) != true)) {
                    this.BField = value;
                    this.RaisePropertyChanged("B");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte G {
            get {
                return this.GField;
            }
            set {
                // Same per-channel change test as B. G is stored and notified independently of the
                // other two channels.
                if ((this.GField.Equals(value) != true)) {
                    this.GField = value;
                    this.RaisePropertyChanged("G");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte R {
            get {
                return this.RField;
            }
            set {
                // Same per-channel change test as B and G.
                if ((this.RField.Equals(value) != true)) {
                    this.RField = value;
                    this.RaisePropertyChanged("R");
                }
            }
        }
        
        /// <summary>
        /// An event field inside a struct. Subscribing through a copy, such as one read from a
        /// property, attaches the handler to that copy only, so the value stored elsewhere never
        /// raises to it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Private rather than protected, because a struct cannot be inherited from.
        /// </summary>
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Light bar profile holding one LightbarSetting for AC and one for DC, plus a single breathing
    /// flag held at profile level rather than per setting.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LightbarProfile", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class LightbarProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A LightbarSetting reference that stays null until assigned or deserialized. A missing
        /// element in the data also leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.LightbarSetting AcSettingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BreathingEnableField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.LightbarSetting DcSettingField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.LightbarSetting AcSetting {
            get {
                return this.AcSettingField;
            }
            set {
                // Reference check only. Changing fields on the existing AcSetting raises that
                // LightbarSetting's own PropertyChanged, not AcSetting here; only replacing it
                // with a different instance does.
                if ((object.ReferenceEquals(this.AcSettingField, value) != true)) {
                    this.AcSettingField = value;
                    this.RaisePropertyChanged("AcSetting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BreathingEnable {
            get {
                return this.BreathingEnableField;
            }
            set {
                // The bool is compared by value, so setting the current state again is silent.
                if ((this.BreathingEnableField.Equals(value) != true)) {
                    this.BreathingEnableField = value;
                    this.RaisePropertyChanged("BreathingEnable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.LightbarSetting DcSetting {
            get {
                return this.DcSettingField;
            }
            set {
                // The same object may be assigned to both AcSetting and DcSetting. They then share
                // state, so editing one edits the other.
                if ((object.ReferenceEquals(this.DcSettingField, value) != true)) {
                    this.DcSettingField = value;
                    this.RaisePropertyChanged("DcSetting");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// One light bar state: an effect plus a separate int brightness for each of red, green and
    /// blue.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LightbarSetting", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class LightbarSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The fields follow alphabetical order, matching the order in which the data contract
        /// serializer writes these members: B_Brightness, Effect, G_Brightness, R_Brightness.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int B_BrightnessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.LightBarEffect EffectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int G_BrightnessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int R_BrightnessField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int B_Brightness {
            get {
                return this.B_BrightnessField;
            }
            set {
                // No range is applied to any channel's brightness here; ints are stored as given.
                if ((this.B_BrightnessField.Equals(value) != true)) {
                    this.B_BrightnessField = value;
                    this.RaisePropertyChanged("B_Brightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.LightBarEffect Effect {
            get {
                return this.EffectField;
            }
            set {
                // Equality on the effect value decides the notification, as in the keyboard
                // profile's Effect.
                if ((this.EffectField.Equals(value) != true)) {
                    this.EffectField = value;
                    this.RaisePropertyChanged("Effect");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int G_Brightness {
            get {
                return this.G_BrightnessField;
            }
            set {
                if ((this.G_BrightnessField.Equals(value) != true)) {
                    this.G_BrightnessField = value;
                    this.RaisePropertyChanged("G_Brightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int R_Brightness {
            get {
                return this.R_BrightnessField;
            }
            set {
                if ((this.R_BrightnessField.Equals(value) != true)) {
                    this.R_BrightnessField = value;
                    this.RaisePropertyChanged("R_Brightness");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Indicator settings: a Type, two RGB colors, and an enable flag and brightness for each of AC
    /// and DC.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LightbarIndicatorSetting", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class LightbarIndicatorSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The property names are the element names on the wire. ACBrightness and AcEnable must
        /// keep their exact spelling and case, or existing data will no longer map to them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ACBrightnessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcEnableField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DCBrightnessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DcEnableField;
        
        /// <summary>
        /// Held by value, so its default has every channel at zero, and a missing element leaves it
        /// that way.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGB FirstColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGB SecondColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.Indicator TypeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ACBrightness {
            get {
                return this.ACBrightnessField;
            }
            set {
                // AC and DC brightness are separate ints with no range check, each stored and
                // notified on its own.
                if ((this.ACBrightnessField.Equals(value) != true)) {
                    this.ACBrightnessField = value;
                    this.RaisePropertyChanged("ACBrightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AcEnable {
            get {
                return this.AcEnableField;
            }
            set {
                // Setting the flag to its current value raises nothing, so a toggle must actually
                // flip it to notify.
                if ((this.AcEnableField.Equals(value) != true)) {
                    this.AcEnableField = value;
                    this.RaisePropertyChanged("AcEnable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DCBrightness {
            get {
                return this.DCBrightnessField;
            }
            set {
                if ((this.DCBrightnessField.Equals(value) != true)) {
                    this.DCBrightnessField = value;
                    this.RaisePropertyChanged("DCBrightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DcEnable {
            get {
                return this.DcEnableField;
            }
            set {
                if ((this.DcEnableField.Equals(value) != true)) {
                    this.DcEnableField = value;
                    this.RaisePropertyChanged("DcEnable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGB FirstColor {
            get {
                return this.FirstColorField;
            }
            set {
                // Uses the default struct Equals, which compares every field of RGB, including
                // extension data and the handler list, not only R, G and B.
                if ((this.FirstColorField.Equals(value) != true)) {
                    this.FirstColorField = value;
                    this.RaisePropertyChanged("FirstColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGB SecondColor {
            get {
                return this.SecondColorField;
            }
            set {
                // Same whole-struct comparison as FirstColor. Assigning a color with equal
                // channels but different handlers or extension data still counts as a change.
                if ((this.SecondColorField.Equals(value) != true)) {
                    this.SecondColorField = value;
                    this.RaisePropertyChanged("SecondColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.Indicator Type {
            get {
                return this.TypeField;
            }
            set {
                // Compared with the type's Equals; assigning the current Type is silent.
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Single-color keyboard profile: one LimitedRGB for each power source, AC and DC brightness,
    /// and a single-color effect, instead of KeyboardLedProfile's color arrays.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KeyboardLedProfileSingleColor", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class KeyboardLedProfileSingleColor : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A LimitedRGB reference that is null until set. Because LimitedRGB is a class, AcColor
        /// and DcColor may point to the same instance and then change together.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.LimitedRGB AcColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Brightness_ACField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Brightness_DCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.LimitedRGB DcColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.RGBKeyboardEffectSingleColor EffectField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.LimitedRGB AcColor {
            get {
                return this.AcColorField;
            }
            set {
                // Reference comparison: editing Red, Green or Blue on the current AcColor does not
                // raise AcColor here; only assigning another instance does.
                if ((object.ReferenceEquals(this.AcColorField, value) != true)) {
                    this.AcColorField = value;
                    this.RaisePropertyChanged("AcColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness_AC {
            get {
                return this.Brightness_ACField;
            }
            set {
                if ((this.Brightness_ACField.Equals(value) != true)) {
                    this.Brightness_ACField = value;
                    this.RaisePropertyChanged("Brightness_AC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness_DC {
            get {
                return this.Brightness_DCField;
            }
            set {
                if ((this.Brightness_DCField.Equals(value) != true)) {
                    this.Brightness_DCField = value;
                    this.RaisePropertyChanged("Brightness_DC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.LimitedRGB DcColor {
            get {
                return this.DcColorField;
            }
            set {
                // Same reference rule as AcColor, applied to the DC color.
                if ((object.ReferenceEquals(this.DcColorField, value) != true)) {
                    this.DcColorField = value;
                    this.RaisePropertyChanged("DcColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.RGBKeyboardEffectSingleColor Effect {
            get {
                return this.EffectField;
            }
            set {
                // The single-color effect is compared with Equals, so reassigning the current
                // effect raises nothing.
                if ((this.EffectField.Equals(value) != true)) {
                    this.EffectField = value;
                    this.RaisePropertyChanged("Effect");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Color with int channels instead of RGB's bytes. Nothing here clamps them, so values outside
    /// 0 to 255 are accepted and serialized as they are.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LimitedRGB", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class LimitedRGB : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Written on the wire in alphabetical member order: Blue, Green, Red.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BlueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GreenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Blue {
            get {
                return this.BlueField;
            }
            set {
                // Because the channels are int, a value such as 300 or -1 is stored and notified
                // without any complaint here.
                if ((this.BlueField.Equals(value) != true)) {
                    this.BlueField = value;
                    this.RaisePropertyChanged("Blue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Green {
            get {
                return this.GreenField;
            }
            set {
                if ((this.GreenField.Equals(value) != true)) {
                    this.GreenField = value;
                    this.RaisePropertyChanged("Green");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Red {
            get {
                return this.RedField;
            }
            set {
                if ((this.RedField.Equals(value) != true)) {
                    this.RedField = value;
                    this.RaisePropertyChanged("Red");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Pairs a key Type with a bool State.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KeyState", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class KeyState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.KeyType TypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool State {
            get {
                return this.StateField;
            }
            set {
                // Only a real change raises State. Setting true when the value is already true
                // produces no event.
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.KeyType Type {
            get {
                return this.TypeField;
            }
            set {
                // The key type is compared with Equals before storing.
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Performance profile identified by Index, holding one PerformanceMode for AC and one for DC.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PerformanceProfile", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PerformanceProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.PerformanceMode AcField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.PerformanceMode DcField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.ProfileIndex IndexField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.PerformanceMode Ac {
            get {
                return this.AcField;
            }
            set {
                // A PerformanceMode reference. Changing its CpuMode, DGpuMode or FanMode does not
                // raise Ac here; only assigning a different instance does.
                if ((object.ReferenceEquals(this.AcField, value) != true)) {
                    this.AcField = value;
                    this.RaisePropertyChanged("Ac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.PerformanceMode Dc {
            get {
                return this.DcField;
            }
            set {
                // Same reference rule as Ac. Sharing one PerformanceMode between Ac and Dc makes
                // them change together.
                if ((object.ReferenceEquals(this.DcField, value) != true)) {
                    this.DcField = value;
                    this.RaisePropertyChanged("Dc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.ProfileIndex Index {
            get {
                return this.IndexField;
            }
            set {
                // Index is compared with Equals, so reassigning the current slot is silent.
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Holds CpuMode, DGpuMode and FanMode as plain ints. No allowed values are defined or checked
    /// in this class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PerformanceMode", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PerformanceMode : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CpuModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DGpuModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FanModeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CpuMode {
            get {
                return this.CpuModeField;
            }
            set {
                // Each mode is compared and notified independently; a missing element on read
                // leaves it at 0.
                if ((this.CpuModeField.Equals(value) != true)) {
                    this.CpuModeField = value;
                    this.RaisePropertyChanged("CpuMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DGpuMode {
            get {
                return this.DGpuModeField;
            }
            set {
                if ((this.DGpuModeField.Equals(value) != true)) {
                    this.DGpuModeField = value;
                    this.RaisePropertyChanged("DGpuMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FanMode {
            get {
                return this.FanModeField;
            }
            set {
                if ((this.FanModeField.Equals(value) != true)) {
                    this.FanModeField = value;
                    this.RaisePropertyChanged("FanMode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// Current performance state: three flags plus the selected profile index.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PerformanceState", Namespace="http://schemas.datacontract.org/2004/07/IntelSDK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PerformanceState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BenchmarkModeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GamingPowerSaverModeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PassiveCoolingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NorrevanService.ProfileIndex SelectedProfileIndexField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BenchmarkMode {
            get {
                return this.BenchmarkModeField;
            }
            set {
                // Each flag is compared by value and raises only on a real change. A fresh or
                // deserialized instance starts with all three flags false unless the data sets
                // them.
                if ((this.BenchmarkModeField.Equals(value) != true)) {
                    this.BenchmarkModeField = value;
                    this.RaisePropertyChanged("BenchmarkMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GamingPowerSaverMode {
            get {
                return this.GamingPowerSaverModeField;
            }
            set {
                if ((this.GamingPowerSaverModeField.Equals(value) != true)) {
                    this.GamingPowerSaverModeField = value;
                    this.RaisePropertyChanged("GamingPowerSaverMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PassiveCooling {
            get {
                return this.PassiveCoolingField;
            }
            set {
                if ((this.PassiveCoolingField.Equals(value) != true)) {
                    this.PassiveCoolingField = value;
                    this.RaisePropertyChanged("PassiveCooling");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NorrevanService.ProfileIndex SelectedProfileIndex {
            get {
                return this.SelectedProfileIndexField;
            }
            set {
                // Compared with Equals; a missing element leaves the index at its type's default.
                if ((this.SelectedProfileIndexField.Equals(value) != true)) {
                    this.SelectedProfileIndexField = value;
                    this.RaisePropertyChanged("SelectedProfileIndex");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy pattern as the other contracts, so the null check and the invocation
            // use the same delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
