/*
 * Holds MainModel's bindable state. Each public property keeps its value in a BindablePropertyCore
 * field. Every read is bracketed by PropertyGetting and PropertyGot, and every write starts with
 * PropertySetting; PropertySet follows only when a type-specific equality check lets the write
 * through. GetPropertyInfo builds all the cores, attaching a changed callback to most of them and
 * NaN defaults to the slider doubles, so it has to run before any property is touched.
 * OnInitialize captures the binder, which OnPropertyChangedCallbackInvoked uses to hash a property
 * name and switch to that property's Changed hook, while OnPropertyChangedCallbackInvoking matches
 * a request key against each core's Key to reach the Changing hook. The static Create methods
 * construct the model and run its ClassInitialize partial hook.
 */
#pragma warning disable
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using BeldaZa;
using Windows.Foundation;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region bindable props

        #region ProfileMenu_AddItemLabelProperty

        /// <summary>
        /// Storage for the add-item label. The property below reads and writes Inner.Value on this
        /// core directly rather than through a local copy, and GetPropertyInfo creates this core
        /// without a changed callback, unlike most cores in this class.
        /// </summary>
        private BindablePropertyCore<string> ProfileMenu_AddItemLabelPropertyCore;

        /// <summary>
        /// @Binding{KeyName="ProfileMenu_AddItemLabel",Type=OneTime,DeclaredType=String,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public string ProfileMenu_AddItemLabelProperty {
            // PropertyGetting runs before the stored value is read and PropertyGot receives the
            // exact value that is then returned, so hooks observe the read from both sides; the
            // same getter shape repeats for every property below.
            get {
                PropertyGetting("ProfileMenu_AddItemLabelProperty");
                var value = ProfileMenu_AddItemLabelPropertyCore.Inner.Value;
                PropertyGot("ProfileMenu_AddItemLabelProperty", value);
                return value;
            }
            // PropertySetting is raised with the incoming value before any comparison, so it fires
            // even for a write that the equality check then stops.
            set {
                PropertySetting("ProfileMenu_AddItemLabelProperty", value);
                // string.Equals(a, b) is the static, null-tolerant form with ordinal,
                // case-sensitive comparison: null against null counts as equal, "Add" against
                // "Add" is equal, and "Add" against "add" differs. When the check returns false
                // the setter leaves here, so the stored label is not reassigned and PropertySet is
                // skipped.
                if (!CheckPropertyChangedValueEquality(ref ProfileMenu_AddItemLabelPropertyCore.Inner.Value, value, x => x, (a, b) => string.Equals(a, b)))
                    return;
                // The store happens only after the check has passed, and PropertySet follows it,
                // so any listener on PropertySet finds the new value already in the core.
                ProfileMenu_AddItemLabelPropertyCore.Inner.Value = value;
                PropertySet("ProfileMenu_AddItemLabelProperty", value);
            }
        }

        #endregion

        #region MainDeviceMenu_SelectedItemProperty

        /// <summary>
        /// Storage for the selected entry of the main device menu. GetPropertyInfo gives this core
        /// OnMainDeviceMenu_SelectedItemChangedCallback, which receives only the second argument of
        /// the core's callback.
        /// </summary>
        private BindablePropertyCore<MediaDeviceInfo> MainDeviceMenu_SelectedItemPropertyCore;

        /// <summary>
        /// @Binding{KeyName="MainDeviceMenu_SelectedItem",Type=OneWayToSource,DeclaredType=Object,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public MediaDeviceInfo MainDeviceMenu_SelectedItemProperty {
            // Returns whatever reference is stored, including null if nothing has been assigned or
            // null was written; the getter adds no fallback.
            get {
                PropertyGetting("MainDeviceMenu_SelectedItemProperty");
                var value = MainDeviceMenu_SelectedItemPropertyCore.Inner.Value;
                PropertyGot("MainDeviceMenu_SelectedItemProperty", value);
                return value;
            }
            set {
                PropertySetting("MainDeviceMenu_SelectedItemProperty", value);
                // The comparer uses ==, which for MediaDeviceInfo is reference identity unless
                // that type overloads the operator; in that case two separate objects describing
                // the same device compare unequal here.
                if (!CheckPropertyChangedValueEquality(ref MainDeviceMenu_SelectedItemPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                MainDeviceMenu_SelectedItemPropertyCore.Inner.Value = value;
                PropertySet("MainDeviceMenu_SelectedItemProperty", value);
            }
        }

        #endregion

        #region InputPersonalToggle_IsCheckedProperty

        /// <summary>
        /// Checked state of the personal input toggle. Its core is wired to
        /// OnInputPersonalToggle_IsCheckedChangedCallback, and both dispatch methods below have a
        /// branch for it.
        /// </summary>
        private BindablePropertyCore<bool> InputPersonalToggle_IsCheckedPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputPersonalToggle_IsChecked",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputPersonalToggle_IsCheckedProperty {
            get {
                PropertyGetting("InputPersonalToggle_IsCheckedProperty");
                var value = InputPersonalToggle_IsCheckedPropertyCore.Inner.Value;
                PropertyGot("InputPersonalToggle_IsCheckedProperty", value);
                return value;
            }
            set {
                PropertySetting("InputPersonalToggle_IsCheckedProperty", value);
                // For bool the comparer is plain value equality: writing true over a stored true
                // compares equal, and only a flip from one value to the other compares unequal.
                if (!CheckPropertyChangedValueEquality(ref InputPersonalToggle_IsCheckedPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputPersonalToggle_IsCheckedPropertyCore.Inner.Value = value;
                PropertySet("InputPersonalToggle_IsCheckedProperty", value);
            }
        }

        #endregion

        #region InputConferenceToggle_IsEnabledProperty

        /// <summary>
        /// Enabled state of the conference input toggle, wired to
        /// OnInputConferenceToggle_IsEnabledChangedCallback. It lives in its own core, so writing
        /// it never changes the personal toggle's enabled flag or either checked state.
        /// </summary>
        private BindablePropertyCore<bool> InputConferenceToggle_IsEnabledPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputConferenceToggle_IsEnabled",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputConferenceToggle_IsEnabledProperty {
            get {
                PropertyGetting("InputConferenceToggle_IsEnabledProperty");
                var value = InputConferenceToggle_IsEnabledPropertyCore.Inner.Value;
                PropertyGot("InputConferenceToggle_IsEnabledProperty", value);
                return value;
            }
            set {
                PropertySetting("InputConferenceToggle_IsEnabledProperty", value);
                // Same bool equality as the other toggles; a repeated write of the current enabled
                // state compares equal.
                if (!CheckPropertyChangedValueEquality(ref InputConferenceToggle_IsEnabledPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputConferenceToggle_IsEnabledPropertyCore.Inner.Value = value;
                PropertySet("InputConferenceToggle_IsEnabledProperty", value);
            }
        }

        #endregion

        #region InputPersonalToggle_IsEnabledProperty

        /// <summary>
        /// Enabled flag of the personal input toggle, with
        /// OnInputPersonalToggle_IsEnabledChangedCallback attached to its core in GetPropertyInfo.
        /// </summary>
        private BindablePropertyCore<bool> InputPersonalToggle_IsEnabledPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputPersonalToggle_IsEnabled",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputPersonalToggle_IsEnabledProperty {
            get {
                PropertyGetting("InputPersonalToggle_IsEnabledProperty");
                var value = InputPersonalToggle_IsEnabledPropertyCore.Inner.Value;
                PropertyGot("InputPersonalToggle_IsEnabledProperty", value);
                return value;
            }
            set {
                PropertySetting("InputPersonalToggle_IsEnabledProperty", value);
                if (!CheckPropertyChangedValueEquality(ref InputPersonalToggle_IsEnabledPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputPersonalToggle_IsEnabledPropertyCore.Inner.Value = value;
                PropertySet("InputPersonalToggle_IsEnabledProperty", value);
            }
        }

        #endregion

        #region InputDnsOnToggle_IsCheckedProperty

        /// <summary>
        /// Checked state of the InputDnsOn toggle. It and the InputDnsOff checked state sit in
        /// separate cores, and nothing in these accessors keeps the two opposite each other; any
        /// such pairing is up to the code that writes them.
        /// </summary>
        private BindablePropertyCore<bool> InputDnsOnToggle_IsCheckedPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputDnsOnToggle_IsChecked",Type=OneTime,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputDnsOnToggle_IsCheckedProperty {
            get {
                PropertyGetting("InputDnsOnToggle_IsCheckedProperty");
                var value = InputDnsOnToggle_IsCheckedPropertyCore.Inner.Value;
                PropertyGot("InputDnsOnToggle_IsCheckedProperty", value);
                return value;
            }
            set {
                PropertySetting("InputDnsOnToggle_IsCheckedProperty", value);
                // A plain bool comparison; setting true, then true again, compares equal on the
                // second write.
                if (!CheckPropertyChangedValueEquality(ref InputDnsOnToggle_IsCheckedPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputDnsOnToggle_IsCheckedPropertyCore.Inner.Value = value;
                PropertySet("InputDnsOnToggle_IsCheckedProperty", value);
            }
        }

        #endregion

        #region InputDnsOffToggle_IsCheckedProperty

        /// <summary>
        /// Checked state for the InputDnsOff toggle, stored in its own core with
        /// OnInputDnsOffToggle_IsCheckedChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<bool> InputDnsOffToggle_IsCheckedPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputDnsOffToggle_IsChecked",Type=OneTime,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputDnsOffToggle_IsCheckedProperty {
            get {
                PropertyGetting("InputDnsOffToggle_IsCheckedProperty");
                var value = InputDnsOffToggle_IsCheckedPropertyCore.Inner.Value;
                PropertyGot("InputDnsOffToggle_IsCheckedProperty", value);
                return value;
            }
            set {
                PropertySetting("InputDnsOffToggle_IsCheckedProperty", value);
                if (!CheckPropertyChangedValueEquality(ref InputDnsOffToggle_IsCheckedPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputDnsOffToggle_IsCheckedPropertyCore.Inner.Value = value;
                PropertySet("InputDnsOffToggle_IsCheckedProperty", value);
            }
        }

        #endregion

        #region InputDnsOnToggle_IsEnabledProperty

        /// <summary>
        /// Enabled flag for the InputDnsOn toggle; its core forwards to
        /// OnInputDnsOnToggle_IsEnabledChangedCallback.
        /// </summary>
        private BindablePropertyCore<bool> InputDnsOnToggle_IsEnabledPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputDnsOnToggle_IsEnabled",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputDnsOnToggle_IsEnabledProperty {
            get {
                PropertyGetting("InputDnsOnToggle_IsEnabledProperty");
                var value = InputDnsOnToggle_IsEnabledPropertyCore.Inner.Value;
                PropertyGot("InputDnsOnToggle_IsEnabledProperty", value);
                return value;
            }
            set {
                PropertySetting("InputDnsOnToggle_IsEnabledProperty", value);
                if (!CheckPropertyChangedValueEquality(ref InputDnsOnToggle_IsEnabledPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputDnsOnToggle_IsEnabledPropertyCore.Inner.Value = value;
                PropertySet("InputDnsOnToggle_IsEnabledProperty", value);
            }
        }

        #endregion

        #region InputDnsOffToggle_IsEnabledProperty

        /// <summary>
        /// Enabled flag for the InputDnsOff toggle, kept apart from the InputDnsOn enabled flag, so
        /// the two can be set to different values; its core calls
        /// OnInputDnsOffToggle_IsEnabledChangedCallback.
        /// </summary>
        private BindablePropertyCore<bool> InputDnsOffToggle_IsEnabledPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputDnsOffToggle_IsEnabled",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool InputDnsOffToggle_IsEnabledProperty {
            get {
                PropertyGetting("InputDnsOffToggle_IsEnabledProperty");
                var value = InputDnsOffToggle_IsEnabledPropertyCore.Inner.Value;
                PropertyGot("InputDnsOffToggle_IsEnabledProperty", value);
                return value;
            }
            set {
                PropertySetting("InputDnsOffToggle_IsEnabledProperty", value);
                if (!CheckPropertyChangedValueEquality(ref InputDnsOffToggle_IsEnabledPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputDnsOffToggle_IsEnabledPropertyCore.Inner.Value = value;
                PropertySet("InputDnsOffToggle_IsEnabledProperty", value);
            }
        }

        #endregion

        #region MainDeviceMenu_ItemsSourceProperty

        /// <summary>
        /// Holds the device list typed as IEnumerable, so the property stores the sequence
        /// reference it is given and hands the same object back; its core calls
        /// OnMainDeviceMenu_ItemsSourceChangedCallback.
        /// </summary>
        private BindablePropertyCore<IEnumerable<MediaDeviceInfo>> MainDeviceMenu_ItemsSourcePropertyCore;

        /// <summary>
        /// @Binding{KeyName="MainDeviceMenu_ItemsSource",Type=OneWay,DeclaredType=IEnumerable,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public IEnumerable<MediaDeviceInfo> MainDeviceMenu_ItemsSourceProperty {
            get {
                PropertyGetting("MainDeviceMenu_ItemsSourceProperty");
                // No enumeration or copying happens on read: the caller receives the stored
                // sequence itself, and anything that enumerates it sees its contents at that
                // moment.
                var value = MainDeviceMenu_ItemsSourcePropertyCore.Inner.Value;
                PropertyGot("MainDeviceMenu_ItemsSourceProperty", value);
                return value;
            }
            set {
                PropertySetting("MainDeviceMenu_ItemsSourceProperty", value);
                // == on an interface-typed sequence compares references. Adding an item to the
                // same list and assigning that list again compares equal, while a new collection
                // with identical items compares unequal.
                if (!CheckPropertyChangedValueEquality(ref MainDeviceMenu_ItemsSourcePropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                MainDeviceMenu_ItemsSourcePropertyCore.Inner.Value = value;
                PropertySet("MainDeviceMenu_ItemsSourceProperty", value);
            }
        }

        #endregion

        #region MainContent_IsVisibleProperty

        /// <summary>
        /// Visibility flag for the main content. Its core has no changed callback, yet its Changing
        /// and Changed hooks are still reached through the two dispatch methods below.
        /// </summary>
        private BindablePropertyCore<bool> MainContent_IsVisiblePropertyCore;

        /// <summary>
        /// @Binding{KeyName="MainContent_IsVisible",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=False,UseReference=True}
        /// </summary>
        public bool MainContent_IsVisibleProperty {
            get {
                PropertyGetting("MainContent_IsVisibleProperty");
                var value = MainContent_IsVisiblePropertyCore.Inner.Value;
                PropertyGot("MainContent_IsVisibleProperty", value);
                return value;
            }
            set {
                PropertySetting("MainContent_IsVisibleProperty", value);
                // Bool value equality: only a true-to-false or false-to-true write compares
                // unequal.
                if (!CheckPropertyChangedValueEquality(ref MainContent_IsVisiblePropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                MainContent_IsVisiblePropertyCore.Inner.Value = value;
                PropertySet("MainContent_IsVisibleProperty", value);
            }
        }

        #endregion

        #region AboutSupportLink_ClickProperty

        /// <summary>
        /// Bool flag for the about-support link, with OnAboutSupportLink_ClickChangedCallback
        /// attached to its core.
        /// </summary>
        private BindablePropertyCore<bool> AboutSupportLink_ClickPropertyCore;

        /// <summary>
        /// @Binding{KeyName="AboutSupportLink_Click",Type=OneWay,DeclaredType=Boolean,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public bool AboutSupportLink_ClickProperty {
            get {
                PropertyGetting("AboutSupportLink_ClickProperty");
                var value = AboutSupportLink_ClickPropertyCore.Inner.Value;
                PropertyGot("AboutSupportLink_ClickProperty", value);
                return value;
            }
            set {
                PropertySetting("AboutSupportLink_ClickProperty", value);
                // Because the comparer is value equality, writing true while true is already
                // stored compares equal. Whether a second identical write reaches PropertySet
                // therefore depends on the check rejecting equal values.
                if (!CheckPropertyChangedValueEquality(ref AboutSupportLink_ClickPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                AboutSupportLink_ClickPropertyCore.Inner.Value = value;
                PropertySet("AboutSupportLink_ClickProperty", value);
            }
        }

        #endregion

        #region InputPeakSpectrumProperty

        /// <summary>
        /// Peak spectrum values kept as a double array by reference. Its core is one of the cores
        /// created without a changed callback.
        /// </summary>
        private BindablePropertyCore<double[]> InputPeakSpectrumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="InputPeakSpectrum",Type=OneWay,DeclaredType=Object,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double[] InputPeakSpectrumProperty {
            get {
                PropertyGetting("InputPeakSpectrumProperty");
                // The getter returns the stored array itself, not a copy, so a caller that writes
                // into it changes what later readers of this property see.
                var value = InputPeakSpectrumPropertyCore.Inner.Value;
                PropertyGot("InputPeakSpectrumProperty", value);
                return value;
            }
            set {
                PropertySetting("InputPeakSpectrumProperty", value);
                // Arrays compare by reference. Refilling the same double[] with new peaks and
                // assigning it back compares equal, while a freshly allocated array compares
                // unequal even if every element matches the old one.
                if (!CheckPropertyChangedValueEquality(ref InputPeakSpectrumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                InputPeakSpectrumPropertyCore.Inner.Value = value;
                PropertySet("InputPeakSpectrumProperty", value);
            }
        }

        #endregion

        #region MainEQPresetsMenu_ItemsSourceProperty

        /// <summary>
        /// Preset names for the EQ presets menu, held as a string array; its core calls
        /// OnMainEQPresetsMenu_ItemsSourceChangedCallback.
        /// </summary>
        private BindablePropertyCore<string[]> MainEQPresetsMenu_ItemsSourcePropertyCore;

        /// <summary>
        /// @Binding{KeyName="MainEQPresetsMenu_ItemsSource",Type=OneWay,DeclaredType=Object,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public string[] MainEQPresetsMenu_ItemsSourceProperty {
            get {
                PropertyGetting("MainEQPresetsMenu_ItemsSourceProperty");
                var value = MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.Value;
                PropertyGot("MainEQPresetsMenu_ItemsSourceProperty", value);
                return value;
            }
            set {
                PropertySetting("MainEQPresetsMenu_ItemsSourceProperty", value);
                // Reference comparison again: two separate arrays each holding { "Flat" } compare
                // unequal, and the same array instance compares equal to itself whatever its
                // contents.
                if (!CheckPropertyChangedValueEquality(ref MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                MainEQPresetsMenu_ItemsSourcePropertyCore.Inner.Value = value;
                PropertySet("MainEQPresetsMenu_ItemsSourceProperty", value);
            }
        }

        #endregion

        #region MainEQPresetsMenu_SelectedItemIndexProperty

        /// <summary>
        /// Selected position in the EQ presets menu as an int; its core is wired to
        /// OnMainEQPresetsMenu_SelectedItemIndexChangedCallback.
        /// </summary>
        private BindablePropertyCore<int> MainEQPresetsMenu_SelectedItemIndexPropertyCore;

        /// <summary>
        /// @Binding{KeyName="MainEQPresetsMenu_SelectedItemIndex",Type=OneWayToSource,DeclaredType=Int32,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public int MainEQPresetsMenu_SelectedItemIndexProperty {
            get {
                PropertyGetting("MainEQPresetsMenu_SelectedItemIndexProperty");
                var value = MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.Value;
                PropertyGot("MainEQPresetsMenu_SelectedItemIndexProperty", value);
                return value;
            }
            set {
                PropertySetting("MainEQPresetsMenu_SelectedItemIndexProperty", value);
                // int equality: writing 2 over 2 compares equal and 2 over 3 does not. No range
                // check ties this index to the length of the preset array.
                if (!CheckPropertyChangedValueEquality(ref MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.Value = value;
                PropertySet("MainEQPresetsMenu_SelectedItemIndexProperty", value);
            }
        }

        #endregion

        #region EQViewModel0Property

        /// <summary>
        /// First of the numbered EQViewModel slots, 0 through 9. Each slot holds one view-model
        /// reference in its own core, and its core carries a matching numbered changed callback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel0PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel0",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel0Property {
            get {
                PropertyGetting("EQViewModel0Property");
                var value = EQViewModel0PropertyCore.Inner.Value;
                PropertyGot("EQViewModel0Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel0Property", value);
                // == on EQViewModel compares references unless that type overloads the operator.
                // Swapping in a different instance is what compares unequal; changes made inside
                // the current instance never pass through this setter.
                if (!CheckPropertyChangedValueEquality(ref EQViewModel0PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel0PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel0Property", value);
            }
        }

        #endregion

        #region EQViewModel1Property

        /// <summary>
        /// Slot 1 of the EQViewModel set; its core forwards changes to
        /// OnEQViewModel1ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel1PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel1",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel1Property {
            get {
                PropertyGetting("EQViewModel1Property");
                var value = EQViewModel1PropertyCore.Inner.Value;
                PropertyGot("EQViewModel1Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel1Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel1PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel1PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel1Property", value);
            }
        }

        #endregion

        #region EQViewModel2Property

        /// <summary>
        /// Slot 2; its core is wired to OnEQViewModel2ChangedCallback and is otherwise identical to
        /// the other slots.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel2PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel2",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel2Property {
            get {
                PropertyGetting("EQViewModel2Property");
                var value = EQViewModel2PropertyCore.Inner.Value;
                PropertyGot("EQViewModel2Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel2Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel2PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel2PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel2Property", value);
            }
        }

        #endregion

        #region EQViewModel3Property

        /// <summary>
        /// Slot 3, with OnEQViewModel3ChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel3PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel3",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel3Property {
            get {
                PropertyGetting("EQViewModel3Property");
                var value = EQViewModel3PropertyCore.Inner.Value;
                PropertyGot("EQViewModel3Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel3Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel3PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel3PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel3Property", value);
            }
        }

        #endregion

        #region EQViewModel4Property

        /// <summary>
        /// Slot 4, with OnEQViewModel4ChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel4PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel4",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel4Property {
            get {
                PropertyGetting("EQViewModel4Property");
                var value = EQViewModel4PropertyCore.Inner.Value;
                PropertyGot("EQViewModel4Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel4Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel4PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel4PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel4Property", value);
            }
        }

        #endregion

        #region EQViewModel5Property

        /// <summary>
        /// Slot 5; its changes route to OnEQViewModel5ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel5PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel5",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel5Property {
            get {
                PropertyGetting("EQViewModel5Property");
                var value = EQViewModel5PropertyCore.Inner.Value;
                PropertyGot("EQViewModel5Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel5Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel5PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel5PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel5Property", value);
            }
        }

        #endregion

        #region EQViewModel6Property

        /// <summary>
        /// Slot 6; its changes route to OnEQViewModel6ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel6PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel6",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel6Property {
            get {
                PropertyGetting("EQViewModel6Property");
                var value = EQViewModel6PropertyCore.Inner.Value;
                PropertyGot("EQViewModel6Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel6Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel6PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel6PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel6Property", value);
            }
        }

        #endregion

        #region EQViewModel7Property

        /// <summary>
        /// Slot 7, wired to OnEQViewModel7ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel7PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel7",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel7Property {
            get {
                PropertyGetting("EQViewModel7Property");
                var value = EQViewModel7PropertyCore.Inner.Value;
                PropertyGot("EQViewModel7Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel7Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel7PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel7PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel7Property", value);
            }
        }

        #endregion

        #region EQViewModel8Property

        /// <summary>
        /// Slot 8, wired to OnEQViewModel8ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel8PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel8",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel8Property {
            get {
                PropertyGetting("EQViewModel8Property");
                var value = EQViewModel8PropertyCore.Inner.Value;
                PropertyGot("EQViewModel8Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel8Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel8PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel8PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel8Property", value);
            }
        }

        #endregion

        #region EQViewModel9Property

        /// <summary>
        /// Slot 9, the last EQViewModel slot, wired to OnEQViewModel9ChangedCallback.
        /// </summary>
        private BindablePropertyCore<EQViewModel> EQViewModel9PropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQViewModel9",Type=OneWay,DeclaredType=EQViewModel,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public EQViewModel EQViewModel9Property {
            get {
                PropertyGetting("EQViewModel9Property");
                var value = EQViewModel9PropertyCore.Inner.Value;
                PropertyGot("EQViewModel9Property", value);
                return value;
            }
            set {
                PropertySetting("EQViewModel9Property", value);
                if (!CheckPropertyChangedValueEquality(ref EQViewModel9PropertyCore.Inner.Value, value, x => x, (a, b) => a == b))
                    return;
                EQViewModel9PropertyCore.Inner.Value = value;
                PropertySet("EQViewModel9Property", value);
            }
        }

        #endregion

        #region EQSlider1_ValueProperty

        private BindablePropertyCore<double> EQSlider1_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider1_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider1_ValueProperty {
            get {
                PropertyGetting("EQSlider1_ValueProperty");
                var value = EQSlider1_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider1_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider1_ValueProperty", value);
                // NaN never equals itself under ==, so the extra clause is what makes NaN match
                // NaN. With NaN stored, writing NaN gives a == b false but both IsNaN true, so the
                // result is equal. Writing 3.5 over NaN fails both clauses and compares unequal.
                if (!CheckPropertyChangedValueEquality(ref EQSlider1_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider1_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider1_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider1_MinimumProperty

        /// <summary>
        /// Lower bound of the first slider, defaulting to NaN like the other slider doubles, with
        /// OnEQSlider1_MinimumChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<double> EQSlider1_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider1_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider1_MinimumProperty {
            get {
                PropertyGetting("EQSlider1_MinimumProperty");
                var value = EQSlider1_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider1_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider1_MinimumProperty", value);
                // Under == positive and negative zero are equal, so writing -0.0 over a stored 0.0
                // compares equal. The stored value then stays 0.0 if the check stops the write.
                if (!CheckPropertyChangedValueEquality(ref EQSlider1_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider1_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider1_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider1_MaximumProperty

        /// <summary>
        /// Upper bound of the first slider. Value, Minimum and Maximum are independent cores, and
        /// none of these setters checks that Minimum &lt;= Value &lt;= Maximum, so an out-of-range
        /// value is stored as given.
        /// </summary>
        private BindablePropertyCore<double> EQSlider1_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider1_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider1_MaximumProperty {
            get {
                PropertyGetting("EQSlider1_MaximumProperty");
                var value = EQSlider1_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider1_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider1_MaximumProperty", value);
                // An infinite maximum repeated compares equal through the first clause alone,
                // since double.PositiveInfinity == double.PositiveInfinity is true; only NaN needs
                // the second clause.
                if (!CheckPropertyChangedValueEquality(ref EQSlider1_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider1_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider1_MaximumProperty", value);
            }
        }

        #endregion

        #region EQSlider2_ValueProperty

        /// <summary>
        /// Value of the second EQ slider, defaulting to NaN, with OnEQSlider2_ValueChangedCallback
        /// on its core.
        /// </summary>
        private BindablePropertyCore<double> EQSlider2_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider2_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider2_ValueProperty {
            get {
                PropertyGetting("EQSlider2_ValueProperty");
                var value = EQSlider2_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider2_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider2_ValueProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider2_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider2_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider2_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider2_MinimumProperty

        /// <summary>
        /// Lower bound of the second slider; its core calls OnEQSlider2_MinimumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider2_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider2_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider2_MinimumProperty {
            get {
                PropertyGetting("EQSlider2_MinimumProperty");
                var value = EQSlider2_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider2_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider2_MinimumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider2_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider2_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider2_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider2_MaximumProperty

        /// <summary>
        /// Upper bound of the second slider; its core calls OnEQSlider2_MaximumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider2_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider2_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider2_MaximumProperty {
            get {
                PropertyGetting("EQSlider2_MaximumProperty");
                var value = EQSlider2_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider2_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider2_MaximumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider2_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider2_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider2_MaximumProperty", value);
            }
        }

        #endregion

        #region EQSlider3_ValueProperty

        /// <summary>
        /// Value of the third EQ slider, NaN by default, forwarding to
        /// OnEQSlider3_ValueChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider3_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider3_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider3_ValueProperty {
            get {
                PropertyGetting("EQSlider3_ValueProperty");
                var value = EQSlider3_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider3_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider3_ValueProperty", value);
                // NaN-aware comparison as in every slider setter: 1.0 over 1.0 is equal, NaN over
                // NaN is equal, and 1.0 over NaN is not.
                if (!CheckPropertyChangedValueEquality(ref EQSlider3_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider3_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider3_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider3_MinimumProperty

        /// <summary>
        /// Lower bound of the third slider, with OnEQSlider3_MinimumChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<double> EQSlider3_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider3_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider3_MinimumProperty {
            get {
                PropertyGetting("EQSlider3_MinimumProperty");
                var value = EQSlider3_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider3_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider3_MinimumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider3_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider3_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider3_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider3_MaximumProperty

        /// <summary>
        /// Upper bound of the third slider, with OnEQSlider3_MaximumChangedCallback attached.
        /// </summary>
        private BindablePropertyCore<double> EQSlider3_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider3_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider3_MaximumProperty {
            get {
                PropertyGetting("EQSlider3_MaximumProperty");
                var value = EQSlider3_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider3_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider3_MaximumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider3_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider3_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider3_MaximumProperty", value);
            }
        }

        #endregion

        #region EQSlider4_ValueProperty

        /// <summary>
        /// Value of the fourth EQ slider, defaulting to NaN; its core calls
        /// OnEQSlider4_ValueChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider4_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider4_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider4_ValueProperty {
            get {
                PropertyGetting("EQSlider4_ValueProperty");
                var value = EQSlider4_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider4_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider4_ValueProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider4_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider4_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider4_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider4_MinimumProperty

        /// <summary>
        /// Lower bound of the fourth slider, wired to OnEQSlider4_MinimumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider4_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider4_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider4_MinimumProperty {
            get {
                PropertyGetting("EQSlider4_MinimumProperty");
                var value = EQSlider4_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider4_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider4_MinimumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider4_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider4_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider4_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider4_MaximumProperty

        /// <summary>
        /// Upper bound of the fourth slider, wired to OnEQSlider4_MaximumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider4_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider4_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider4_MaximumProperty {
            get {
                PropertyGetting("EQSlider4_MaximumProperty");
                var value = EQSlider4_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider4_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider4_MaximumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider4_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider4_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider4_MaximumProperty", value);
            }
        }

        #endregion

        #region EQSlider5_ValueProperty

        /// <summary>
        /// Value of the fifth EQ slider, NaN by default, with OnEQSlider5_ValueChangedCallback
        /// attached.
        /// </summary>
        private BindablePropertyCore<double> EQSlider5_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider5_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider5_ValueProperty {
            get {
                PropertyGetting("EQSlider5_ValueProperty");
                var value = EQSlider5_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider5_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider5_ValueProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider5_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider5_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider5_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider5_MinimumProperty

        /// <summary>
        /// Lower bound of the fifth slider; changes route to OnEQSlider5_MinimumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider5_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider5_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider5_MinimumProperty {
            get {
                PropertyGetting("EQSlider5_MinimumProperty");
                var value = EQSlider5_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider5_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider5_MinimumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider5_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider5_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider5_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider5_MaximumProperty

        /// <summary>
        /// Upper bound of the fifth slider; changes route to OnEQSlider5_MaximumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider5_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider5_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider5_MaximumProperty {
            get {
                PropertyGetting("EQSlider5_MaximumProperty");
                var value = EQSlider5_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider5_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider5_MaximumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider5_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider5_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider5_MaximumProperty", value);
            }
        }

        #endregion

        #region EQSlider6_ValueProperty

        /// <summary>
        /// Value of the sixth EQ slider, NaN by default, forwarding to
        /// OnEQSlider6_ValueChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider6_ValuePropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider6_Value",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider6_ValueProperty {
            get {
                PropertyGetting("EQSlider6_ValueProperty");
                var value = EQSlider6_ValuePropertyCore.Inner.Value;
                PropertyGot("EQSlider6_ValueProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider6_ValueProperty", value);
                // Exact floating-point equality is used, with no tolerance: 0.1 + 0.2 written over
                // a stored 0.3 compares unequal, because the two doubles differ in their last
                // bits.
                if (!CheckPropertyChangedValueEquality(ref EQSlider6_ValuePropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider6_ValuePropertyCore.Inner.Value = value;
                PropertySet("EQSlider6_ValueProperty", value);
            }
        }

        #endregion

        #region EQSlider6_MinimumProperty

        /// <summary>
        /// Lower bound of the sixth slider, wired to OnEQSlider6_MinimumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider6_MinimumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider6_Minimum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider6_MinimumProperty {
            get {
                PropertyGetting("EQSlider6_MinimumProperty");
                var value = EQSlider6_MinimumPropertyCore.Inner.Value;
                PropertyGot("EQSlider6_MinimumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider6_MinimumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider6_MinimumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider6_MinimumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider6_MinimumProperty", value);
            }
        }

        #endregion

        #region EQSlider6_MaximumProperty

        /// <summary>
        /// Upper bound of the sixth slider, the last bindable property, wired to
        /// OnEQSlider6_MaximumChangedCallback.
        /// </summary>
        private BindablePropertyCore<double> EQSlider6_MaximumPropertyCore;

        /// <summary>
        /// @Binding{KeyName="EQSlider6_Maximum",Type=OneWay,DeclaredType=Double,Storage=False,DisableGetProperty=True,UseReference=True}
        /// </summary>
        public double EQSlider6_MaximumProperty {
            get {
                PropertyGetting("EQSlider6_MaximumProperty");
                var value = EQSlider6_MaximumPropertyCore.Inner.Value;
                PropertyGot("EQSlider6_MaximumProperty", value);
                return value;
            }
            set {
                PropertySetting("EQSlider6_MaximumProperty", value);
                if (!CheckPropertyChangedValueEquality(ref EQSlider6_MaximumPropertyCore.Inner.Value, value, x => x, (a, b) => a == b || double.IsNaN(a) && double.IsNaN(b)))
                    return;
                EQSlider6_MaximumPropertyCore.Inner.Value = value;
                PropertySet("EQSlider6_MaximumProperty", value);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Assigned in OnInitialize and read by OnPropertyChangedCallbackInvoked to hash property
        /// names. Initialization therefore has to come before any changed-callback dispatch,
        /// because calling StringToHash through a null Binder throws NullReferenceException.
        /// </summary>
        private IBinder Binder;

        /// <summary>
        /// Builds a fresh core for every bindable property and names each one with nameof, so the
        /// name string follows any rename of the property. The accessors and both dispatch methods
        /// read these fields, so this override must run before any of them. A second call would
        /// replace every core with a new one, and values held in the old cores would no longer be
        /// reachable through the properties.
        /// </summary>
        protected override void GetPropertyInfo(IPropertyOwnerPropertyInfoRequest request, ref bool handled)
        {
            // nameof yields "ProfileMenu_AddItemLabelProperty", the same text the accessors pass
            // to the property hooks. No changedCallback is given for this core.
            ProfileMenu_AddItemLabelPropertyCore = new BindablePropertyCore<string>(nameof(ProfileMenu_AddItemLabelProperty));
            // The changedCallback lambda discards its first argument m and forwards only p, so
            // OnMainDeviceMenu_SelectedItemChangedCallback sees just that second argument. The
            // other callback lambdas below follow the same shape.
            MainDeviceMenu_SelectedItemPropertyCore = new BindablePropertyCore<MediaDeviceInfo>(nameof(MainDeviceMenu_SelectedItemProperty), changedCallback: (m, p) => OnMainDeviceMenu_SelectedItemChangedCallback(p));
            // Personal toggle checked state wired to its callback; the order of these assignments
            // carries no dependency, since each line builds an independent core.
            InputPersonalToggle_IsCheckedPropertyCore = new BindablePropertyCore<bool>(nameof(InputPersonalToggle_IsCheckedProperty), changedCallback: (m, p) => OnInputPersonalToggle_IsCheckedChangedCallback(p));
            // Conference toggle enabled state with its own callback.
            InputConferenceToggle_IsEnabledPropertyCore = new BindablePropertyCore<bool>(nameof(InputConferenceToggle_IsEnabledProperty), changedCallback: (m, p) => OnInputConferenceToggle_IsEnabledChangedCallback(p));
            // Personal toggle enabled state with its own callback.
            InputPersonalToggle_IsEnabledPropertyCore = new BindablePropertyCore<bool>(nameof(InputPersonalToggle_IsEnabledProperty), changedCallback: (m, p) => OnInputPersonalToggle_IsEnabledChangedCallback(p));
            // InputDnsOn checked state and its callback.
            InputDnsOnToggle_IsCheckedPropertyCore = new BindablePropertyCore<bool>(nameof(InputDnsOnToggle_IsCheckedProperty), changedCallback: (m, p) => OnInputDnsOnToggle_IsCheckedChangedCallback(p));
            // InputDnsOff checked state and its callback; it is created independently of the
            // InputDnsOn core above.
            InputDnsOffToggle_IsCheckedPropertyCore = new BindablePropertyCore<bool>(nameof(InputDnsOffToggle_IsCheckedProperty), changedCallback: (m, p) => OnInputDnsOffToggle_IsCheckedChangedCallback(p));
            // InputDnsOn enabled flag and its callback.
            InputDnsOnToggle_IsEnabledPropertyCore = new BindablePropertyCore<bool>(nameof(InputDnsOnToggle_IsEnabledProperty), changedCallback: (m, p) => OnInputDnsOnToggle_IsEnabledChangedCallback(p));
            // InputDnsOff enabled flag and its callback.
            InputDnsOffToggle_IsEnabledPropertyCore = new BindablePropertyCore<bool>(nameof(InputDnsOffToggle_IsEnabledProperty), changedCallback: (m, p) => OnInputDnsOffToggle_IsEnabledChangedCallback(p));
            // The generic argument must match the field's declared IEnumerable<MediaDeviceInfo>,
            // or the assignment will not compile.
            MainDeviceMenu_ItemsSourcePropertyCore = new BindablePropertyCore<IEnumerable<MediaDeviceInfo>>(nameof(MainDeviceMenu_ItemsSourceProperty), changedCallback: (m, p) => OnMainDeviceMenu_ItemsSourceChangedCallback(p));
            // Created without a changed callback, like the add-item label and the peak spectrum
            // cores.
            MainContent_IsVisiblePropertyCore = new BindablePropertyCore<bool>(nameof(MainContent_IsVisibleProperty));
            // About-support link flag with its callback.
            AboutSupportLink_ClickPropertyCore = new BindablePropertyCore<bool>(nameof(AboutSupportLink_ClickProperty), changedCallback: (m, p) => OnAboutSupportLink_ClickChangedCallback(p));
            // Peak spectrum core, also created without a changed callback.
            InputPeakSpectrumPropertyCore = new BindablePropertyCore<double[]>(nameof(InputPeakSpectrumProperty));
            // Preset names core, with its callback.
            MainEQPresetsMenu_ItemsSourcePropertyCore = new BindablePropertyCore<string[]>(nameof(MainEQPresetsMenu_ItemsSourceProperty), changedCallback: (m, p) => OnMainEQPresetsMenu_ItemsSourceChangedCallback(p));
            // Preset index core, with its callback; no @default is passed for this int.
            MainEQPresetsMenu_SelectedItemIndexPropertyCore = new BindablePropertyCore<int>(nameof(MainEQPresetsMenu_SelectedItemIndexProperty), changedCallback: (m, p) => OnMainEQPresetsMenu_SelectedItemIndexChangedCallback(p));
            // Ten EQViewModel cores follow, numbered 0 through 9, and each lambda calls the
            // callback with the same number as its slot. A mismatched number here would send one
            // slot's change to another slot's handler.
            EQViewModel0PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel0Property), changedCallback: (m, p) => OnEQViewModel0ChangedCallback(p));
            EQViewModel1PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel1Property), changedCallback: (m, p) => OnEQViewModel1ChangedCallback(p));
            EQViewModel2PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel2Property), changedCallback: (m, p) => OnEQViewModel2ChangedCallback(p));
            EQViewModel3PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel3Property), changedCallback: (m, p) => OnEQViewModel3ChangedCallback(p));
            EQViewModel4PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel4Property), changedCallback: (m, p) => OnEQViewModel4ChangedCallback(p));
            EQViewModel5PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel5Property), changedCallback: (m, p) => OnEQViewModel5ChangedCallback(p));
            EQViewModel6PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel6Property), changedCallback: (m, p) => OnEQViewModel6ChangedCallback(p));
            EQViewModel7PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel7Property), changedCallback: (m, p) => OnEQViewModel7ChangedCallback(p));
            EQViewModel8PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel8Property), changedCallback: (m, p) => OnEQViewModel8ChangedCallback(p));
            EQViewModel9PropertyCore = new BindablePropertyCore<EQViewModel>(nameof(EQViewModel9Property), changedCallback: (m, p) => OnEQViewModel9ChangedCallback(p));
            // Every slider double from here on passes @default: double.NaN. Combined with the
            // NaN-aware comparers in the double setters, writing NaN over this default compares
            // equal.
            EQSlider1_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider1_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider1_ValueChangedCallback(p));
            // Slider 1 minimum, NaN default, with its own callback.
            EQSlider1_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider1_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider1_MinimumChangedCallback(p));
            // Slider 1 maximum, NaN default, with its own callback.
            EQSlider1_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider1_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider1_MaximumChangedCallback(p));
            // Slider 2 value; the value, minimum and maximum triple repeats for each slider up to
            // 6.
            EQSlider2_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider2_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider2_ValueChangedCallback(p));
            EQSlider2_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider2_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider2_MinimumChangedCallback(p));
            EQSlider2_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider2_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider2_MaximumChangedCallback(p));
            // Slider 3 value, NaN default.
            EQSlider3_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider3_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider3_ValueChangedCallback(p));
            EQSlider3_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider3_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider3_MinimumChangedCallback(p));
            EQSlider3_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider3_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider3_MaximumChangedCallback(p));
            // Slider 4 value, NaN default.
            EQSlider4_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider4_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider4_ValueChangedCallback(p));
            EQSlider4_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider4_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider4_MinimumChangedCallback(p));
            EQSlider4_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider4_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider4_MaximumChangedCallback(p));
            // Slider 5 value, NaN default.
            EQSlider5_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider5_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider5_ValueChangedCallback(p));
            EQSlider5_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider5_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider5_MinimumChangedCallback(p));
            EQSlider5_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider5_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider5_MaximumChangedCallback(p));
            // Slider 6 value, NaN default.
            EQSlider6_ValuePropertyCore = new BindablePropertyCore<double>(nameof(EQSlider6_ValueProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider6_ValueChangedCallback(p));
            EQSlider6_MinimumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider6_MinimumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider6_MinimumChangedCallback(p));
            // Last core created; after this line every property accessor in this class has a core
            // to read and write.
            EQSlider6_MaximumPropertyCore = new BindablePropertyCore<double>(nameof(EQSlider6_MaximumProperty), @default: double.NaN, changedCallback: (m, p) => OnEQSlider6_MaximumChangedCallback(p));
        }

        /// <summary>
        /// Runs once the framework hands over its initialize request. Its only work is to keep the
        /// binder reference for later name hashing.
        /// </summary>
        protected override void OnInitialize(IPropertyOwnerInitializeRequest request, ref bool handled)
        {
            // This must be in place before OnPropertyChangedCallbackInvoked runs, because that
            // method calls StringToHash on this field.
            Binder = request.BinderReference;
        }

        /// <summary>
        /// Routes a pre-change notification by comparing request.PropertyKey with each core's Key
        /// in turn and calling the matching Changing method; the first match returns at once. It
        /// needs no Binder, but it reads every core's Key, so GetPropertyInfo must have run.
        /// </summary>
        protected override void OnPropertyChangedCallbackInvoking(IPropertyOwnerPropertyChangedCallbackRequest request, ref bool handled)
        {
            // Branches also exist for the three cores created without a changed callback: this
            // label, MainContent_IsVisible and InputPeakSpectrum.
            if (request.PropertyKey == this.ProfileMenu_AddItemLabelPropertyCore.Key) {
                OnProfileMenu_AddItemLabelChanging();
                return;
            }
            // Each branch returns right after its hook, so at most one Changing method runs per
            // request.
            if (request.PropertyKey == this.MainDeviceMenu_SelectedItemPropertyCore.Key) {
                OnMainDeviceMenu_SelectedItemChanging();
                return;
            }
            if (request.PropertyKey == this.InputPersonalToggle_IsCheckedPropertyCore.Key) {
                OnInputPersonalToggle_IsCheckedChanging();
                return;
            }
            if (request.PropertyKey == this.InputConferenceToggle_IsEnabledPropertyCore.Key) {
                OnInputConferenceToggle_IsEnabledChanging();
                return;
            }
            if (request.PropertyKey == this.InputPersonalToggle_IsEnabledPropertyCore.Key) {
                OnInputPersonalToggle_IsEnabledChanging();
                return;
            }
            if (request.PropertyKey == this.InputDnsOnToggle_IsCheckedPropertyCore.Key) {
                OnInputDnsOnToggle_IsCheckedChanging();
                return;
            }
            if (request.PropertyKey == this.InputDnsOffToggle_IsCheckedPropertyCore.Key) {
                OnInputDnsOffToggle_IsCheckedChanging();
                return;
            }
            if (request.PropertyKey == this.InputDnsOnToggle_IsEnabledPropertyCore.Key) {
                OnInputDnsOnToggle_IsEnabledChanging();
                return;
            }
            if (request.PropertyKey == this.InputDnsOffToggle_IsEnabledPropertyCore.Key) {
                OnInputDnsOffToggle_IsEnabledChanging();
                return;
            }
            // Device list branch; it is checked only after all toggle keys, so its position
            // affects how many comparisons precede it but not which hook runs.
            if (request.PropertyKey == this.MainDeviceMenu_ItemsSourcePropertyCore.Key) {
                OnMainDeviceMenu_ItemsSourceChanging();
                return;
            }
            if (request.PropertyKey == this.MainContent_IsVisiblePropertyCore.Key) {
                OnMainContent_IsVisibleChanging();
                return;
            }
            if (request.PropertyKey == this.AboutSupportLink_ClickPropertyCore.Key) {
                OnAboutSupportLink_ClickChanging();
                return;
            }
            // Peak spectrum branch, reached even though that core carries no changed callback of
            // its own.
            if (request.PropertyKey == this.InputPeakSpectrumPropertyCore.Key) {
                OnInputPeakSpectrumChanging();
                return;
            }
            if (request.PropertyKey == this.MainEQPresetsMenu_ItemsSourcePropertyCore.Key) {
                OnMainEQPresetsMenu_ItemsSourceChanging();
                return;
            }
            if (request.PropertyKey == this.MainEQPresetsMenu_SelectedItemIndexPropertyCore.Key) {
                OnMainEQPresetsMenu_SelectedItemIndexChanging();
                return;
            }
            // EQViewModel slots 0 through 9 are matched in numeric order, each to its own numbered
            // Changing method.
            if (request.PropertyKey == this.EQViewModel0PropertyCore.Key) {
                OnEQViewModel0Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel1PropertyCore.Key) {
                OnEQViewModel1Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel2PropertyCore.Key) {
                OnEQViewModel2Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel3PropertyCore.Key) {
                OnEQViewModel3Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel4PropertyCore.Key) {
                OnEQViewModel4Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel5PropertyCore.Key) {
                OnEQViewModel5Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel6PropertyCore.Key) {
                OnEQViewModel6Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel7PropertyCore.Key) {
                OnEQViewModel7Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel8PropertyCore.Key) {
                OnEQViewModel8Changing();
                return;
            }
            if (request.PropertyKey == this.EQViewModel9PropertyCore.Key) {
                OnEQViewModel9Changing();
                return;
            }
            // The slider branches run value, minimum and maximum for slider 1, then the same
            // triple for sliders 2 through 6.
            if (request.PropertyKey == this.EQSlider1_ValuePropertyCore.Key) {
                OnEQSlider1_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider1_MinimumPropertyCore.Key) {
                OnEQSlider1_MinimumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider1_MaximumPropertyCore.Key) {
                OnEQSlider1_MaximumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider2_ValuePropertyCore.Key) {
                OnEQSlider2_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider2_MinimumPropertyCore.Key) {
                OnEQSlider2_MinimumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider2_MaximumPropertyCore.Key) {
                OnEQSlider2_MaximumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider3_ValuePropertyCore.Key) {
                OnEQSlider3_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider3_MinimumPropertyCore.Key) {
                OnEQSlider3_MinimumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider3_MaximumPropertyCore.Key) {
                OnEQSlider3_MaximumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider4_ValuePropertyCore.Key) {
                OnEQSlider4_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider4_MinimumPropertyCore.Key) {
                OnEQSlider4_MinimumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider4_MaximumPropertyCore.Key) {
                OnEQSlider4_MaximumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider5_ValuePropertyCore.Key) {
                OnEQSlider5_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider5_MinimumPropertyCore.Key) {
                OnEQSlider5_MinimumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider5_MaximumPropertyCore.Key) {
                OnEQSlider5_MaximumChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider6_ValuePropertyCore.Key) {
                OnEQSlider6_ValueChanging();
                return;
            }
            if (request.PropertyKey == this.EQSlider6_MinimumPropertyCore.Key) {
                OnEQSlider6_MinimumChanging();
                return;
            }
            // Last branch. A key that matches none of the branches leaves the method without
            // calling any hook.
            if (request.PropertyKey == this.EQSlider6_MaximumPropertyCore.Key) {
                OnEQSlider6_MaximumChanging();
                return;
            }
        }

        /// <summary>
        /// Routes the post-change notification by name rather than by key. StringToHash turns
        /// request.PropertyName into a number, and the switch jumps to the case whose
        /// PropertyHashes constant matches, calling that property's Changed method. A hash equal to
        /// no case exits the switch without doing anything.
        /// </summary>
        protected override void OnPropertyChangedCallbackInvoked(IPropertyOwnerPropertyChangedCallbackRequest request, ref bool handled)
        {
            // Case labels must be compile-time constants and C# rejects duplicate labels, so the
            // PropertyHashes values are distinct from one another. A match also requires that
            // those constants equal what StringToHash returns at run time for these names.
            switch (Binder.StringToHash(request.PropertyName)) {
                // Each case returns right after its hook, so exactly one Changed method runs for a
                // matching name.
                case PropertyHashes.ProfileMenu_AddItemLabelProperty: {
                        OnProfileMenu_AddItemLabelChanged();
                        return;
                    }
                case PropertyHashes.MainDeviceMenu_SelectedItemProperty: {
                        OnMainDeviceMenu_SelectedItemChanged();
                        return;
                    }
                case PropertyHashes.InputPersonalToggle_IsCheckedProperty: {
                        OnInputPersonalToggle_IsCheckedChanged();
                        return;
                    }
                case PropertyHashes.InputConferenceToggle_IsEnabledProperty: {
                        OnInputConferenceToggle_IsEnabledChanged();
                        return;
                    }
                case PropertyHashes.InputPersonalToggle_IsEnabledProperty: {
                        OnInputPersonalToggle_IsEnabledChanged();
                        return;
                    }
                case PropertyHashes.InputDnsOnToggle_IsCheckedProperty: {
                        OnInputDnsOnToggle_IsCheckedChanged();
                        return;
                    }
                case PropertyHashes.InputDnsOffToggle_IsCheckedProperty: {
                        OnInputDnsOffToggle_IsCheckedChanged();
                        return;
                    }
                case PropertyHashes.InputDnsOnToggle_IsEnabledProperty: {
                        OnInputDnsOnToggle_IsEnabledChanged();
                        return;
                    }
                case PropertyHashes.InputDnsOffToggle_IsEnabledProperty: {
                        OnInputDnsOffToggle_IsEnabledChanged();
                        return;
                    }
                // Device list case; the Changed hook runs after the change, while the Changing
                // branch for the same property runs in the other dispatcher before it.
                case PropertyHashes.MainDeviceMenu_ItemsSourceProperty: {
                        OnMainDeviceMenu_ItemsSourceChanged();
                        return;
                    }
                // MainContent_IsVisible has a case here even though its core has no changed
                // callback.
                case PropertyHashes.MainContent_IsVisibleProperty: {
                        OnMainContent_IsVisibleChanged();
                        return;
                    }
                case PropertyHashes.AboutSupportLink_ClickProperty: {
                        OnAboutSupportLink_ClickChanged();
                        return;
                    }
                // Peak spectrum case, which likewise belongs to a core without a changed callback.
                case PropertyHashes.InputPeakSpectrumProperty: {
                        OnInputPeakSpectrumChanged();
                        return;
                    }
                case PropertyHashes.MainEQPresetsMenu_ItemsSourceProperty: {
                        OnMainEQPresetsMenu_ItemsSourceChanged();
                        return;
                    }
                case PropertyHashes.MainEQPresetsMenu_SelectedItemIndexProperty: {
                        OnMainEQPresetsMenu_SelectedItemIndexChanged();
                        return;
                    }
                // EQViewModel cases 0 through 9 each map to the Changed method with the same
                // number.
                case PropertyHashes.EQViewModel0Property: {
                        OnEQViewModel0Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel1Property: {
                        OnEQViewModel1Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel2Property: {
                        OnEQViewModel2Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel3Property: {
                        OnEQViewModel3Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel4Property: {
                        OnEQViewModel4Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel5Property: {
                        OnEQViewModel5Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel6Property: {
                        OnEQViewModel6Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel7Property: {
                        OnEQViewModel7Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel8Property: {
                        OnEQViewModel8Changed();
                        return;
                    }
                case PropertyHashes.EQViewModel9Property: {
                        OnEQViewModel9Changed();
                        return;
                    }
                // Slider cases follow the same value, minimum, maximum order as the cores and the
                // key branches.
                case PropertyHashes.EQSlider1_ValueProperty: {
                        OnEQSlider1_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider1_MinimumProperty: {
                        OnEQSlider1_MinimumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider1_MaximumProperty: {
                        OnEQSlider1_MaximumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider2_ValueProperty: {
                        OnEQSlider2_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider2_MinimumProperty: {
                        OnEQSlider2_MinimumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider2_MaximumProperty: {
                        OnEQSlider2_MaximumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider3_ValueProperty: {
                        OnEQSlider3_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider3_MinimumProperty: {
                        OnEQSlider3_MinimumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider3_MaximumProperty: {
                        OnEQSlider3_MaximumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider4_ValueProperty: {
                        OnEQSlider4_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider4_MinimumProperty: {
                        OnEQSlider4_MinimumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider4_MaximumProperty: {
                        OnEQSlider4_MaximumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider5_ValueProperty: {
                        OnEQSlider5_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider5_MinimumProperty: {
                        OnEQSlider5_MinimumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider5_MaximumProperty: {
                        OnEQSlider5_MaximumChanged();
                        return;
                    }
                case PropertyHashes.EQSlider6_ValueProperty: {
                        OnEQSlider6_ValueChanged();
                        return;
                    }
                case PropertyHashes.EQSlider6_MinimumProperty: {
                        OnEQSlider6_MinimumChanged();
                        return;
                    }
                // Final case. Any name whose hash appears above has already returned before
                // reaching here.
                case PropertyHashes.EQSlider6_MaximumProperty: {
                        OnEQSlider6_MaximumChanged();
                        return;
                    }
            }
        }
        #region Static Members

        // ReSharper disable PartialMethodWithSinglePart
        partial void ClassInitialize();
        /// <summary>
        /// Throws ArgumentNullException when otherModel is null; otherwise it builds the model
        /// through the parameterless Create and returns it typed as IViewModel.
        /// </summary>
        public static IViewModel Create(IPropertyOwner otherModel)
        {
            // The null check comes before construction, so a call that throws creates no model.
            if (otherModel == null)
                throw new ArgumentNullException(nameof(otherModel));

            // Delegating to the parameterless overload means ClassInitialize runs for models made
            // this way too.
            var model = Create();
            return model;
        }

        /// <summary>
        /// Constructs a model and runs the ClassInitialize partial hook on it before handing it
        /// out, so any setup that hook performs is done before the caller gets the instance.
        /// </summary>
        public static MainModel Create()
        {
            // Only the constructor runs here; the property cores are created later, when
            // GetPropertyInfo is invoked.
            var model = new MainModel();
            // ClassInitialize is a partial void method, so if no part of MainModel implements it,
            // the compiler drops this call and the model is returned as constructed.
            model.ClassInitialize();
            return model;
        }
        #endregion
    }
}
#pragma warning restore
