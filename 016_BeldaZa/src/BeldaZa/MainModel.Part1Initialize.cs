/*
 * Sets up one main model instance in five fixed stages. First, a long list of property cores is
 * each paired with the property descriptor of the same name. Then the base class's own first step
 * runs, and starting values are written for some of those properties. Next, Reset and Set
 * callbacks are attached to a group of source members, and the handle from each registration is
 * kept in a field. Last, the dependency counter method of every binding from 4 to 189 is called,
 * some of them several times. A new property or binding has to be added to each stage it takes
 * part in.
 */
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows;
using System.Xml.Serialization;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    sealed internal partial class MainModel : ModelBase, IMainModel, IModelBase, IViewModel, IIdleProvider, IKeyInputProvider
    {
        /// <summary>
        /// Override of the base class's first setup step; it takes nothing and returns nothing, so
        /// all its work lands on this instance's fields and on the cores. The base step is called
        /// partway through, not first. Every core listed above that call is initialized before the
        /// base step runs, and every starting value and callback below is applied after it returns.
        /// Moving a line across that call changes what state the base step sees.
        /// </summary>
        protected override void Part1Initialize()
        {
            // Each line passes one descriptor to the core of the same name, with no check and no
            // return value. A new property needs its own line here, with matching core and
            // descriptor names; nothing else in this method pairs them. The list has no loop or
            // lookup, so the pairing depends only on writing the two names correctly side by side.
            APOEndpointPropertyCore.Initialize(APOEndpointProperty);
            ShowLanguageBarPropertyCore.Initialize(ShowLanguageBarProperty);
            // AssetsDirectory and StringsDirectory get no value in this method, unlike several
            // members further down. Whatever they hold after this step does not come from this
            // file.
            AssetsDirectoryPropertyCore.Initialize(AssetsDirectoryProperty);
            StringsDirectoryPropertyCore.Initialize(StringsDirectoryProperty);
            // The IntelApo members run from here down to IntelApoDnsOn as one block of cores. Of
            // them, only IntelApoStatus and IntelApoInputEndpoints get starting values later in
            // this method. The config, pending action, Ok and Failed flags, last call text,
            // profile and DNS members are initialized here but left without a value.
            IntelApoCfgPropertyCore.Initialize(IntelApoCfgProperty);
            IntelApoStatusPropertyCore.Initialize(IntelApoStatusProperty);
            // The pending action, the two Is…Ok and Is…Failed flags and the last call text are
            // separate properties, each with its own core. This method does not derive the flags
            // from IntelApoStatus, so after it returns they are not tied to the status value 0
            // that is written below.
            IntelApoStatusPendingActionPropertyCore.Initialize(IntelApoStatusPendingActionProperty);
            IsIntelApoStatusOkPropertyCore.Initialize(IsIntelApoStatusOkProperty);
            IsIntelApoStatusFailedPropertyCore.Initialize(IsIntelApoStatusFailedProperty);
            IntelApoLastCallTextPropertyCore.Initialize(IntelApoLastCallTextProperty);
            HasIntelApoCfgPropertyCore.Initialize(HasIntelApoCfgProperty);
            IntelApoCanCommunicatePropertyCore.Initialize(IntelApoCanCommunicateProperty);
            // IntelApoInputEndpoints is the only list-typed member here that gets a starting value
            // below: a new, empty List<string>. IntelApoInputEndpoint, its singular neighbour,
            // gets none.
            IntelApoInputEndpointsPropertyCore.Initialize(IntelApoInputEndpointsProperty);
            IntelApoInputEndpointPropertyCore.Initialize(IntelApoInputEndpointProperty);
            IntelApoCurrentProfilePropertyCore.Initialize(IntelApoCurrentProfileProperty);
            IntelApoDisableAllEffectsPropertyCore.Initialize(IntelApoDisableAllEffectsProperty);
            IntelApoConferenceCallProfilePropertyCore.Initialize(IntelApoConferenceCallProfileProperty);
            IntelApoDnsStatePropertyCore.Initialize(IntelApoDnsStateProperty);
            IntelApoDnsOnPropertyCore.Initialize(IntelApoDnsOnProperty);
            // The same name also appears below as _RTACapture, one of the callback sources
            // (BindingTree6). Its core is initialized here, long before those callbacks are
            // attached. That order holds for every member that is both initialized in this list
            // and used as a callback source further down.
            RTACapturePropertyCore.Initialize(RTACaptureProperty);
            // Opposite pairs such as EnableInput and DisableInput, or PowerButton1_IsChecked and
            // PowerButton1_IsUnchecked, are kept as two independent properties. This method writes
            // only EnableInput (true) and leaves its partner unset, so it does not keep either
            // pair in opposite states.
            IsPowerOnPropertyCore.Initialize(IsPowerOnProperty);
            EnableInputPropertyCore.Initialize(EnableInputProperty);
            DisableInputPropertyCore.Initialize(DisableInputProperty);
            PowerButton1_IsCheckedPropertyCore.Initialize(PowerButton1_IsCheckedProperty);
            PowerButton1_IsUncheckedPropertyCore.Initialize(PowerButton1_IsUncheckedProperty);
            // Each tab button has a normal IsVisible property and a _Disabled_IsVisible twin. None
            // of the four visibility properties is given a value in this method, so nothing here
            // decides which variant of a tab starts out shown.
            EQSlider_IsEnabledPropertyCore.Initialize(EQSlider_IsEnabledProperty);
            TabButtonEQ_IsVisiblePropertyCore.Initialize(TabButtonEQ_IsVisibleProperty);
            TabButtonEQ_Disabled_IsVisiblePropertyCore.Initialize(TabButtonEQ_Disabled_IsVisibleProperty);
            TabButtonInput_IsVisiblePropertyCore.Initialize(TabButtonInput_IsVisibleProperty);
            TabButtonInput_Disabled_IsVisiblePropertyCore.Initialize(TabButtonInput_Disabled_IsVisibleProperty);
            // EnableInputRTA starts true below, alongside EnableInput. IsCapturingRTA, the
            // spectral indicator and the level meter flag get no starting value here.
            EnableInputRTAPropertyCore.Initialize(EnableInputRTAProperty);
            IsCapturingRTAPropertyCore.Initialize(IsCapturingRTAProperty);
            SpectralIndicator_IsVisiblePropertyCore.Initialize(SpectralIndicator_IsVisibleProperty);
            LevelMeter_IsEnabledPropertyCore.Initialize(LevelMeter_IsEnabledProperty);
            // The three version texts below all carry the same literal number in three spellings:
            // bare, with an upper case prefix and with a mixed case prefix. Nothing derives one
            // from another, so a version change has to edit all three SetValue calls.
            VersionNumberTextPropertyCore.Initialize(VersionNumberTextProperty);
            VersionTextPropertyCore.Initialize(VersionTextProperty);
            VersionText2PropertyCore.Initialize(VersionText2Property);
            // EnableEQ and RecordRTA are initialized like the flags above but are not given values
            // in this method.
            EnableEQPropertyCore.Initialize(EnableEQProperty);
            RecordRTAPropertyCore.Initialize(RecordRTAProperty);
            // Of the tab and switch states, only TabButtonEQ_IsChecked is written later (true).
            // TabButtonInput_IsChecked and both TabOnOffSwitch members get no value here, so
            // nothing in this method keeps exactly one tab checked.
            TabButtonEQ_IsCheckedPropertyCore.Initialize(TabButtonEQ_IsCheckedProperty);
            TabButtonInput_IsCheckedPropertyCore.Initialize(TabButtonInput_IsCheckedProperty);
            TabOnOffSwitch_IsCheckedPropertyCore.Initialize(TabOnOffSwitch_IsCheckedProperty);
            TabOnOffSwitch_IsEnabledPropertyCore.Initialize(TabOnOffSwitch_IsEnabledProperty);
            // The input toggles come in two pairs, conference or personal and DNS on or off. Each
            // toggle has both an IsChecked and an IsEnabled property, which gives eight cores.
            // This method writes none of them, so each pair's starting checked and enabled states
            // come from outside this step.
            InputConferenceToggle_IsCheckedPropertyCore.Initialize(InputConferenceToggle_IsCheckedProperty);
            InputPersonalToggle_IsCheckedPropertyCore.Initialize(InputPersonalToggle_IsCheckedProperty);
            InputConferenceToggle_IsEnabledPropertyCore.Initialize(InputConferenceToggle_IsEnabledProperty);
            InputPersonalToggle_IsEnabledPropertyCore.Initialize(InputPersonalToggle_IsEnabledProperty);
            InputDnsOnToggle_IsCheckedPropertyCore.Initialize(InputDnsOnToggle_IsCheckedProperty);
            InputDnsOffToggle_IsCheckedPropertyCore.Initialize(InputDnsOffToggle_IsCheckedProperty);
            InputDnsOnToggle_IsEnabledPropertyCore.Initialize(InputDnsOnToggle_IsEnabledProperty);
            InputDnsOffToggle_IsEnabledPropertyCore.Initialize(InputDnsOffToggle_IsEnabledProperty);
            MainContent_IsVisiblePropertyCore.Initialize(MainContent_IsVisibleProperty);
            // AboutSupportLink_Click is paired with its descriptor exactly like the data
            // properties around it. This method treats it no differently from a value property.
            AboutSupportLink_ClickPropertyCore.Initialize(AboutSupportLink_ClickProperty);
            ProfileMenu_AddItemLabelPropertyCore.Initialize(ProfileMenu_AddItemLabelProperty);
            // The device menu's selected item and items source are set up here but left empty by
            // this method. The device lists below (_OutputMediaDeviceInfos and
            // _InputMediaDeviceInfos) get callbacks instead.
            MainDeviceMenu_SelectedItemPropertyCore.Initialize(MainDeviceMenu_SelectedItemProperty);
            MainDeviceMenu_ItemsSourcePropertyCore.Initialize(MainDeviceMenu_ItemsSourceProperty);
            // InputPeakSpectrum and the EQ presets menu (items source and selected index) get no
            // starting value here. The selected index is left unset rather than set to any
            // particular entry.
            InputPeakSpectrumPropertyCore.Initialize(InputPeakSpectrumProperty);
            MainEQPresetsMenu_ItemsSourcePropertyCore.Initialize(MainEQPresetsMenu_ItemsSourceProperty);
            MainEQPresetsMenu_SelectedItemIndexPropertyCore.Initialize(MainEQPresetsMenu_SelectedItemIndexProperty);
            // Ten EQViewModel slots, numbered 0 to 9. Below, _EQViewModel0 to _EQViewModel9 become
            // callback sources for binding trees 8 to 17, one tree per slot in the same order.
            EQViewModel0PropertyCore.Initialize(EQViewModel0Property);
            EQViewModel1PropertyCore.Initialize(EQViewModel1Property);
            EQViewModel2PropertyCore.Initialize(EQViewModel2Property);
            EQViewModel3PropertyCore.Initialize(EQViewModel3Property);
            EQViewModel4PropertyCore.Initialize(EQViewModel4Property);
            EQViewModel5PropertyCore.Initialize(EQViewModel5Property);
            EQViewModel6PropertyCore.Initialize(EQViewModel6Property);
            EQViewModel7PropertyCore.Initialize(EQViewModel7Property);
            EQViewModel8PropertyCore.Initialize(EQViewModel8Property);
            EQViewModel9PropertyCore.Initialize(EQViewModel9Property);
            // The ten EQ sliders are numbered 1 to 10, each with Value, Minimum and Maximum,
            // giving thirty cores. Their numbering starts at 1 while the view model slots start at
            // 0, and this method creates no link between a slider number and a slot number. Only
            // Minimum and Maximum get values later; Value gets none.
            EQSlider1_ValuePropertyCore.Initialize(EQSlider1_ValueProperty);
            EQSlider1_MinimumPropertyCore.Initialize(EQSlider1_MinimumProperty);
            EQSlider1_MaximumPropertyCore.Initialize(EQSlider1_MaximumProperty);
            EQSlider2_ValuePropertyCore.Initialize(EQSlider2_ValueProperty);
            EQSlider2_MinimumPropertyCore.Initialize(EQSlider2_MinimumProperty);
            EQSlider2_MaximumPropertyCore.Initialize(EQSlider2_MaximumProperty);
            EQSlider3_ValuePropertyCore.Initialize(EQSlider3_ValueProperty);
            EQSlider3_MinimumPropertyCore.Initialize(EQSlider3_MinimumProperty);
            EQSlider3_MaximumPropertyCore.Initialize(EQSlider3_MaximumProperty);
            EQSlider4_ValuePropertyCore.Initialize(EQSlider4_ValueProperty);
            EQSlider4_MinimumPropertyCore.Initialize(EQSlider4_MinimumProperty);
            EQSlider4_MaximumPropertyCore.Initialize(EQSlider4_MaximumProperty);
            EQSlider5_ValuePropertyCore.Initialize(EQSlider5_ValueProperty);
            EQSlider5_MinimumPropertyCore.Initialize(EQSlider5_MinimumProperty);
            EQSlider5_MaximumPropertyCore.Initialize(EQSlider5_MaximumProperty);
            // Sliders 6 to 10 follow the same three-line pattern as 1 to 5. Keeping Value, Minimum
            // and Maximum in that order per slider keeps this list easy to check against the range
            // assignments further down.
            EQSlider6_ValuePropertyCore.Initialize(EQSlider6_ValueProperty);
            EQSlider6_MinimumPropertyCore.Initialize(EQSlider6_MinimumProperty);
            EQSlider6_MaximumPropertyCore.Initialize(EQSlider6_MaximumProperty);
            EQSlider7_ValuePropertyCore.Initialize(EQSlider7_ValueProperty);
            EQSlider7_MinimumPropertyCore.Initialize(EQSlider7_MinimumProperty);
            EQSlider7_MaximumPropertyCore.Initialize(EQSlider7_MaximumProperty);
            EQSlider8_ValuePropertyCore.Initialize(EQSlider8_ValueProperty);
            EQSlider8_MinimumPropertyCore.Initialize(EQSlider8_MinimumProperty);
            EQSlider8_MaximumPropertyCore.Initialize(EQSlider8_MaximumProperty);
            EQSlider9_ValuePropertyCore.Initialize(EQSlider9_ValueProperty);
            EQSlider9_MinimumPropertyCore.Initialize(EQSlider9_MinimumProperty);
            EQSlider9_MaximumPropertyCore.Initialize(EQSlider9_MaximumProperty);
            EQSlider10_ValuePropertyCore.Initialize(EQSlider10_ValueProperty);
            EQSlider10_MinimumPropertyCore.Initialize(EQSlider10_MinimumProperty);
            EQSlider10_MaximumPropertyCore.Initialize(EQSlider10_MaximumProperty);
            // The four named models are initialized here. They are used again below as callback
            // sources, in the same order: _BASSModel, _DETAILModel, _VOICEModel and _SURROUNDModel
            // for trees 19 to 22.
            BASSModelPropertyCore.Initialize(BASSModelProperty);
            DETAILModelPropertyCore.Initialize(DETAILModelProperty);
            VOICEModelPropertyCore.Initialize(VOICEModelProperty);
            SURROUNDModelPropertyCore.Initialize(SURROUNDModelProperty);
            // Each of the four named sliders has a fourth member, ValuePercentageText, beyond
            // Value, Minimum and Maximum. Their range is set below to 0 to 100. With that range, a
            // value's share of the span equals the value itself: a value of 25 gives (25 − 0) /
            // (100 − 0) = 0.25.
            BASSSlider_ValuePropertyCore.Initialize(BASSSlider_ValueProperty);
            BASSSlider_MinimumPropertyCore.Initialize(BASSSlider_MinimumProperty);
            BASSSlider_MaximumPropertyCore.Initialize(BASSSlider_MaximumProperty);
            BASSSlider_ValuePercentageTextPropertyCore.Initialize(BASSSlider_ValuePercentageTextProperty);
            DETAILSlider_ValuePropertyCore.Initialize(DETAILSlider_ValueProperty);
            DETAILSlider_MinimumPropertyCore.Initialize(DETAILSlider_MinimumProperty);
            DETAILSlider_MaximumPropertyCore.Initialize(DETAILSlider_MaximumProperty);
            DETAILSlider_ValuePercentageTextPropertyCore.Initialize(DETAILSlider_ValuePercentageTextProperty);
            VOICESlider_ValuePropertyCore.Initialize(VOICESlider_ValueProperty);
            VOICESlider_MinimumPropertyCore.Initialize(VOICESlider_MinimumProperty);
            VOICESlider_MaximumPropertyCore.Initialize(VOICESlider_MaximumProperty);
            VOICESlider_ValuePercentageTextPropertyCore.Initialize(VOICESlider_ValuePercentageTextProperty);
            // SURROUND closes the four-slider group. Its four members mirror BASS, DETAIL and
            // VOICE one for one, so a fifth slider of this kind would need the same four lines
            // here and two range lines below.
            SURROUNDSlider_ValuePropertyCore.Initialize(SURROUNDSlider_ValueProperty);
            SURROUNDSlider_MinimumPropertyCore.Initialize(SURROUNDSlider_MinimumProperty);
            SURROUNDSlider_MaximumPropertyCore.Initialize(SURROUNDSlider_MaximumProperty);
            SURROUNDSlider_ValuePercentageTextPropertyCore.Initialize(SURROUNDSlider_ValuePercentageTextProperty);
            // The master level meters keep their Min and Max as separate properties from the meter
            // value, for both output and input. None of the six gets a starting value in this
            // method.
            OutputMasterLevelMeterMinPropertyCore.Initialize(OutputMasterLevelMeterMinProperty);
            OutputMasterLevelMeterMaxPropertyCore.Initialize(OutputMasterLevelMeterMaxProperty);
            OutputMasterLevelMeterPropertyCore.Initialize(OutputMasterLevelMeterProperty);
            InputMasterLevelMeterMinPropertyCore.Initialize(InputMasterLevelMeterMinProperty);
            InputMasterLevelMeterMaxPropertyCore.Initialize(InputMasterLevelMeterMaxProperty);
            InputMasterLevelMeterPropertyCore.Initialize(InputMasterLevelMeterProperty);
            // Three level meter triples follow: Output, Input and a third one with no prefix. Each
            // has Value, Minimum and Maximum, and this method writes none of them.
            OutputLevelMeter_ValuePropertyCore.Initialize(OutputLevelMeter_ValueProperty);
            OutputLevelMeter_MinimumPropertyCore.Initialize(OutputLevelMeter_MinimumProperty);
            OutputLevelMeter_MaximumPropertyCore.Initialize(OutputLevelMeter_MaximumProperty);
            InputLevelMeter_ValuePropertyCore.Initialize(InputLevelMeter_ValueProperty);
            InputLevelMeter_MinimumPropertyCore.Initialize(InputLevelMeter_MinimumProperty);
            InputLevelMeter_MaximumPropertyCore.Initialize(InputLevelMeter_MaximumProperty);
            LevelMeter_ValuePropertyCore.Initialize(LevelMeter_ValueProperty);
            LevelMeter_MinimumPropertyCore.Initialize(LevelMeter_MinimumProperty);
            LevelMeter_MaximumPropertyCore.Initialize(LevelMeter_MaximumProperty);
            // Master volume levels come with their own range pairs, RangeMin and RangeMax, for
            // output and input. These are distinct from the slider Minimum and Maximum members
            // just below, and this method does not copy one set into the other.
            OutputMasterVolumeLevelPropertyCore.Initialize(OutputMasterVolumeLevelProperty);
            OutputVolumeRangeMinPropertyCore.Initialize(OutputVolumeRangeMinProperty);
            OutputVolumeRangeMaxPropertyCore.Initialize(OutputVolumeRangeMaxProperty);
            InputMasterVolumeLevelPropertyCore.Initialize(InputMasterVolumeLevelProperty);
            InputVolumeRangeMinPropertyCore.Initialize(InputVolumeRangeMinProperty);
            InputVolumeRangeMaxPropertyCore.Initialize(InputVolumeRangeMaxProperty);
            // The level sliders repeat the Input, Output and no prefix pattern of the meters
            // above. Again, none of their nine members is given a value in this step.
            InputLevelSlider_ValuePropertyCore.Initialize(InputLevelSlider_ValueProperty);
            InputLevelSlider_MinimumPropertyCore.Initialize(InputLevelSlider_MinimumProperty);
            InputLevelSlider_MaximumPropertyCore.Initialize(InputLevelSlider_MaximumProperty);
            OutputLevelSlider_ValuePropertyCore.Initialize(OutputLevelSlider_ValueProperty);
            OutputLevelSlider_MinimumPropertyCore.Initialize(OutputLevelSlider_MinimumProperty);
            OutputLevelSlider_MaximumPropertyCore.Initialize(OutputLevelSlider_MaximumProperty);
            LevelSlider_ValuePropertyCore.Initialize(LevelSlider_ValueProperty);
            LevelSlider_MinimumPropertyCore.Initialize(LevelSlider_MinimumProperty);
            LevelSlider_MaximumPropertyCore.Initialize(LevelSlider_MaximumProperty);
            // From here to the end of the list are the str_ text properties, initialized the same
            // way as the data properties. None of them is written in this method, so their text is
            // not set by this step.
            str_main_app_namePropertyCore.Initialize(str_main_app_nameProperty);
            str_main_aboutPropertyCore.Initialize(str_main_aboutProperty);
            str_main_versionPropertyCore.Initialize(str_main_versionProperty);
            str_main_support_textPropertyCore.Initialize(str_main_support_textProperty);
            str_main_bassPropertyCore.Initialize(str_main_bassProperty);
            str_main_cancelPropertyCore.Initialize(str_main_cancelProperty);
            str_main_defaultPropertyCore.Initialize(str_main_defaultProperty);
            str_main_deletePropertyCore.Initialize(str_main_deleteProperty);
            str_main_detailPropertyCore.Initialize(str_main_detailProperty);
            str_main_eqPropertyCore.Initialize(str_main_eqProperty);
            // The EQ preset names form one alphabetical run of eleven entries, from acoustic to
            // rock. The custom preset string is kept apart, further down near the reset strings.
            str_main_eq_acousticPropertyCore.Initialize(str_main_eq_acousticProperty);
            str_main_eq_bluesPropertyCore.Initialize(str_main_eq_bluesProperty);
            str_main_eq_classicalPropertyCore.Initialize(str_main_eq_classicalProperty);
            str_main_eq_countryPropertyCore.Initialize(str_main_eq_countryProperty);
            str_main_eq_dancePropertyCore.Initialize(str_main_eq_danceProperty);
            str_main_eq_electronicPropertyCore.Initialize(str_main_eq_electronicProperty);
            str_main_eq_hip_hopPropertyCore.Initialize(str_main_eq_hip_hopProperty);
            str_main_eq_jazzPropertyCore.Initialize(str_main_eq_jazzProperty);
            str_main_eq_metalPropertyCore.Initialize(str_main_eq_metalProperty);
            str_main_eq_popPropertyCore.Initialize(str_main_eq_popProperty);
            str_main_eq_rockPropertyCore.Initialize(str_main_eq_rockProperty);
            str_main_inputPropertyCore.Initialize(str_main_inputProperty);
            str_main_input_conferencePropertyCore.Initialize(str_main_input_conferenceProperty);
            str_main_input_personalPropertyCore.Initialize(str_main_input_personalProperty);
            str_main_levelPropertyCore.Initialize(str_main_levelProperty);
            str_main_modePropertyCore.Initialize(str_main_modeProperty);
            // The mode strings are off, gaming, movie, music and voice, five in all. They sit next
            // to the general mode label initialized just above.
            str_main_mode_offPropertyCore.Initialize(str_main_mode_offProperty);
            str_main_mode_gamingPropertyCore.Initialize(str_main_mode_gamingProperty);
            str_main_mode_moviePropertyCore.Initialize(str_main_mode_movieProperty);
            str_main_mode_musicPropertyCore.Initialize(str_main_mode_musicProperty);
            str_main_mode_voicePropertyCore.Initialize(str_main_mode_voiceProperty);
            str_main_namePropertyCore.Initialize(str_main_nameProperty);
            // Short answer and state words (no, off, ok, on, yes) are separate properties from the
            // toast ok string below. Each has its own core, so the two ok texts can differ.
            str_main_noPropertyCore.Initialize(str_main_noProperty);
            str_main_offPropertyCore.Initialize(str_main_offProperty);
            str_main_okPropertyCore.Initialize(str_main_okProperty);
            str_main_onPropertyCore.Initialize(str_main_onProperty);
            str_main_outputPropertyCore.Initialize(str_main_outputProperty);
            // The profile strings are add new, delete, edit and reset for output.
            // str_main_profile_lower_case below is a separate property from str_main_profile, not
            // a derived form of it.
            str_main_output_add_new_profilePropertyCore.Initialize(str_main_output_add_new_profileProperty);
            str_main_output_delete_profilePropertyCore.Initialize(str_main_output_delete_profileProperty);
            str_main_output_edit_profilePropertyCore.Initialize(str_main_output_edit_profileProperty);
            str_main_output_resetPropertyCore.Initialize(str_main_output_resetProperty);
            str_main_presetPropertyCore.Initialize(str_main_presetProperty);
            str_main_profilePropertyCore.Initialize(str_main_profileProperty);
            str_main_profile_lower_casePropertyCore.Initialize(str_main_profile_lower_caseProperty);
            str_main_resetPropertyCore.Initialize(str_main_resetProperty);
            str_main_eq_preset_customPropertyCore.Initialize(str_main_eq_preset_customProperty);
            str_main_surroundPropertyCore.Initialize(str_main_surroundProperty);
            str_main_voicePropertyCore.Initialize(str_main_voiceProperty);
            str_main_yesPropertyCore.Initialize(str_main_yesProperty);
            // The six str_toast texts are the last cores in the list. Right after them comes the
            // base call, which marks the end of the pairing stage.
            str_toast_headphonesPropertyCore.Initialize(str_toast_headphonesProperty);
            str_toast_line_inputPropertyCore.Initialize(str_toast_line_inputProperty);
            str_toast_mic_inputPropertyCore.Initialize(str_toast_mic_inputProperty);
            str_toast_okPropertyCore.Initialize(str_toast_okProperty);
            str_toast_questionPropertyCore.Initialize(str_toast_questionProperty);
            str_toast_speakersPropertyCore.Initialize(str_toast_speakersProperty);
            // Runs after every core above is paired and before any starting value is written or
            // any callback attached. Keep new core lines above it, and new default values and
            // registrations below it, to preserve that split.
            base.Part1Initialize();
            // From here on, starting values are written through each member's SetValue, with this
            // model passed as the owner. IntelApoStatus starts at 0.
            _IntelApoStatus.SetValue(this, 0);
            // A new list is built on each call, so every model instance gets its own empty
            // List<string>. Adding an endpoint to one model's list leaves another model's list
            // untouched.
            _IntelApoInputEndpoints.SetValue(this, new List<string>());
            // Both EnableInput and EnableInputRTA start true, while DisableInput is not written.
            // After this method the two input properties are therefore not opposite values.
            _EnableInput.SetValue(this, true);
            _EnableInputRTA.SetValue(this, true);
            // The same number appears in three literals here, the second with an upper case prefix
            // and the third with a mixed case prefix. A release bump must change all three
            // strings.
            _VersionNumberText.SetValue(this, "1.0.4.3");
            _VersionText.SetValue(this, "VERSION 1.0.4.3");
            _VersionText2.SetValue(this, "Version 1.0.4.3");
            // The EQ tab starts checked. The Input tab gets no starting value in this method.
            _TabButtonEQ_IsChecked.SetValue(this, true);
            // All ten EQ sliders share one range, EQSliderMin to EQSliderMax, whose values are not
            // set in this method. To change the range of every band, change those two members. To
            // give one band its own range, replace that band's pair of lines here.
            _EQSlider1_Minimum.SetValue(this, EQSliderMin);
            _EQSlider1_Maximum.SetValue(this, EQSliderMax);
            _EQSlider2_Minimum.SetValue(this, EQSliderMin);
            _EQSlider2_Maximum.SetValue(this, EQSliderMax);
            _EQSlider3_Minimum.SetValue(this, EQSliderMin);
            _EQSlider3_Maximum.SetValue(this, EQSliderMax);
            _EQSlider4_Minimum.SetValue(this, EQSliderMin);
            _EQSlider4_Maximum.SetValue(this, EQSliderMax);
            _EQSlider5_Minimum.SetValue(this, EQSliderMin);
            _EQSlider5_Maximum.SetValue(this, EQSliderMax);
            _EQSlider6_Minimum.SetValue(this, EQSliderMin);
            _EQSlider6_Maximum.SetValue(this, EQSliderMax);
            _EQSlider7_Minimum.SetValue(this, EQSliderMin);
            _EQSlider7_Maximum.SetValue(this, EQSliderMax);
            _EQSlider8_Minimum.SetValue(this, EQSliderMin);
            _EQSlider8_Maximum.SetValue(this, EQSliderMax);
            _EQSlider9_Minimum.SetValue(this, EQSliderMin);
            _EQSlider9_Maximum.SetValue(this, EQSliderMax);
            // Slider 10 closes the twenty range assignments, two per slider. Unlike the named
            // sliders below, no EQ slider's Value is written here.
            _EQSlider10_Minimum.SetValue(this, EQSliderMin);
            _EQSlider10_Maximum.SetValue(this, EQSliderMax);
            // The four named sliders use a fixed range of 0d to 100d. The d suffix makes each
            // literal a double. This range is independent of EQSliderMin and EQSliderMax.
            _BASSSlider_Minimum.SetValue(this, 0d);
            _BASSSlider_Maximum.SetValue(this, 100d);
            _DETAILSlider_Minimum.SetValue(this, 0d);
            _DETAILSlider_Maximum.SetValue(this, 100d);
            _VOICESlider_Minimum.SetValue(this, 0d);
            _VOICESlider_Maximum.SetValue(this, 100d);
            _SURROUNDSlider_Minimum.SetValue(this, 0d);
            _SURROUNDSlider_Maximum.SetValue(this, 100d);
            // Callback stage. Each source gets a Reset callback and then a Set callback, and the
            // handle returned by each Add call goes into a field named after the tree number and
            // the callback kind. The model is passed twice, as the first and the third argument.
            // Changing or removing a registration means keeping its handle field in step.
            MainModel_BindingTree5_Reset_CallbackHandle = _EFX.AddReset(this, _MainModel_BindingTree5_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree5_Set_CallbackHandle = _EFX.AddSet(this, _MainModel_BindingTree5_Set, this, CallbackAddPosition.Last);
            // Tree 6 watches _RTACapture with the same Reset then Set pattern and
            // CallbackAddPosition.Last as tree 5.
            MainModel_BindingTree6_Reset_CallbackHandle = _RTACapture.AddReset(this, _MainModel_BindingTree6_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree6_Set_CallbackHandle = _RTACapture.AddSet(this, _MainModel_BindingTree6_Set, this, CallbackAddPosition.Last);
            // _EQViewModels uses the three-argument overload, without a CallbackAddPosition. The
            // same goes for _UserParamViewModels, _OutputMediaDeviceInfos and
            // _InputMediaDeviceInfos. Every other source here passes CallbackAddPosition.Last.
            MainModel_BindingTree7_Reset_CallbackHandle = _EQViewModels.AddReset(this, _MainModel_BindingTree7_Reset, this);
            MainModel_BindingTree7_Set_CallbackHandle = _EQViewModels.AddSet(this, _MainModel_BindingTree7_Set, this);
            // Trees 8 to 17 map one to one onto _EQViewModel0 to _EQViewModel9, with tree number =
            // slot number + 8. For example, _EQViewModel4 uses tree 12 (4 + 8), and _EQViewModel9
            // uses tree 17.
            MainModel_BindingTree8_Reset_CallbackHandle = _EQViewModel0.AddReset(this, _MainModel_BindingTree8_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree8_Set_CallbackHandle = _EQViewModel0.AddSet(this, _MainModel_BindingTree8_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree9_Reset_CallbackHandle = _EQViewModel1.AddReset(this, _MainModel_BindingTree9_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree9_Set_CallbackHandle = _EQViewModel1.AddSet(this, _MainModel_BindingTree9_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree10_Reset_CallbackHandle = _EQViewModel2.AddReset(this, _MainModel_BindingTree10_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree10_Set_CallbackHandle = _EQViewModel2.AddSet(this, _MainModel_BindingTree10_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree11_Reset_CallbackHandle = _EQViewModel3.AddReset(this, _MainModel_BindingTree11_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree11_Set_CallbackHandle = _EQViewModel3.AddSet(this, _MainModel_BindingTree11_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree12_Reset_CallbackHandle = _EQViewModel4.AddReset(this, _MainModel_BindingTree12_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree12_Set_CallbackHandle = _EQViewModel4.AddSet(this, _MainModel_BindingTree12_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree13_Reset_CallbackHandle = _EQViewModel5.AddReset(this, _MainModel_BindingTree13_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree13_Set_CallbackHandle = _EQViewModel5.AddSet(this, _MainModel_BindingTree13_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree14_Reset_CallbackHandle = _EQViewModel6.AddReset(this, _MainModel_BindingTree14_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree14_Set_CallbackHandle = _EQViewModel6.AddSet(this, _MainModel_BindingTree14_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree15_Reset_CallbackHandle = _EQViewModel7.AddReset(this, _MainModel_BindingTree15_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree15_Set_CallbackHandle = _EQViewModel7.AddSet(this, _MainModel_BindingTree15_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree16_Reset_CallbackHandle = _EQViewModel8.AddReset(this, _MainModel_BindingTree16_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree16_Set_CallbackHandle = _EQViewModel8.AddSet(this, _MainModel_BindingTree16_Set, this, CallbackAddPosition.Last);
            // Slot 9, tree 17, is the last of the per-slot registrations. Adding an eleventh slot
            // would follow this pattern with its own pair of handle fields.
            MainModel_BindingTree17_Reset_CallbackHandle = _EQViewModel9.AddReset(this, _MainModel_BindingTree17_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree17_Set_CallbackHandle = _EQViewModel9.AddSet(this, _MainModel_BindingTree17_Set, this, CallbackAddPosition.Last);
            // Tree 18 watches _UserParamViewModels through the three-argument overload, like the
            // _EQViewModels collection above.
            MainModel_BindingTree18_Reset_CallbackHandle = _UserParamViewModels.AddReset(this, _MainModel_BindingTree18_Reset, this);
            MainModel_BindingTree18_Set_CallbackHandle = _UserParamViewModels.AddSet(this, _MainModel_BindingTree18_Set, this);
            // Trees 19 to 22 cover the four named models in the order they were initialized above:
            // BASS, DETAIL, VOICE and SURROUND.
            MainModel_BindingTree19_Reset_CallbackHandle = _BASSModel.AddReset(this, _MainModel_BindingTree19_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree19_Set_CallbackHandle = _BASSModel.AddSet(this, _MainModel_BindingTree19_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree20_Reset_CallbackHandle = _DETAILModel.AddReset(this, _MainModel_BindingTree20_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree20_Set_CallbackHandle = _DETAILModel.AddSet(this, _MainModel_BindingTree20_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree21_Reset_CallbackHandle = _VOICEModel.AddReset(this, _MainModel_BindingTree21_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree21_Set_CallbackHandle = _VOICEModel.AddSet(this, _MainModel_BindingTree21_Set, this, CallbackAddPosition.Last);
            MainModel_BindingTree22_Reset_CallbackHandle = _SURROUNDModel.AddReset(this, _MainModel_BindingTree22_Reset, this, CallbackAddPosition.Last);
            MainModel_BindingTree22_Set_CallbackHandle = _SURROUNDModel.AddSet(this, _MainModel_BindingTree22_Set, this, CallbackAddPosition.Last);
            // The output device list uses tree 23 and the input device list uses tree 25. Both use
            // the overload without a position argument.
            MainModel_BindingTree23_Reset_CallbackHandle = _OutputMediaDeviceInfos.AddReset(this, _MainModel_BindingTree23_Reset, this);
            MainModel_BindingTree23_Set_CallbackHandle = _OutputMediaDeviceInfos.AddSet(this, _MainModel_BindingTree23_Set, this);
            MainModel_BindingTree25_Reset_CallbackHandle = _InputMediaDeviceInfos.AddReset(this, _MainModel_BindingTree25_Reset, this);
            MainModel_BindingTree25_Set_CallbackHandle = _InputMediaDeviceInfos.AddSet(this, _MainModel_BindingTree25_Set, this);
            // Last stage: the dependency counter method of each binding from 4 to 189 is called in
            // ascending order, 377 calls across 186 bindings. Some bindings are called once and
            // some two to five times in a row. Repeats are not stray copies; removing or merging
            // one changes how many times that binding's counter method runs.
            MainModel_Binding4_IncrementDependencyCounter();
            MainModel_Binding5_IncrementDependencyCounter();
            // Binding6 is the first binding called twice; Binding7 and Binding8 follow with two
            // calls each.
            MainModel_Binding6_IncrementDependencyCounter();
            MainModel_Binding6_IncrementDependencyCounter();
            MainModel_Binding7_IncrementDependencyCounter();
            MainModel_Binding7_IncrementDependencyCounter();
            MainModel_Binding8_IncrementDependencyCounter();
            MainModel_Binding8_IncrementDependencyCounter();
            // Binding9 gets four calls in a row, Binding10 and Binding11 one each, and 12 to 15
            // two each.
            MainModel_Binding9_IncrementDependencyCounter();
            MainModel_Binding9_IncrementDependencyCounter();
            MainModel_Binding9_IncrementDependencyCounter();
            MainModel_Binding9_IncrementDependencyCounter();
            MainModel_Binding10_IncrementDependencyCounter();
            MainModel_Binding11_IncrementDependencyCounter();
            MainModel_Binding12_IncrementDependencyCounter();
            MainModel_Binding12_IncrementDependencyCounter();
            MainModel_Binding13_IncrementDependencyCounter();
            MainModel_Binding13_IncrementDependencyCounter();
            MainModel_Binding14_IncrementDependencyCounter();
            MainModel_Binding14_IncrementDependencyCounter();
            MainModel_Binding15_IncrementDependencyCounter();
            MainModel_Binding15_IncrementDependencyCounter();
            // Binding16 gets three calls, an odd count among the nearby two and four call runs,
            // and Binding17 gets four.
            MainModel_Binding16_IncrementDependencyCounter();
            MainModel_Binding16_IncrementDependencyCounter();
            MainModel_Binding16_IncrementDependencyCounter();
            MainModel_Binding17_IncrementDependencyCounter();
            MainModel_Binding17_IncrementDependencyCounter();
            MainModel_Binding17_IncrementDependencyCounter();
            MainModel_Binding17_IncrementDependencyCounter();
            MainModel_Binding18_IncrementDependencyCounter();
            MainModel_Binding18_IncrementDependencyCounter();
            MainModel_Binding19_IncrementDependencyCounter();
            MainModel_Binding19_IncrementDependencyCounter();
            // Bindings 20 to 24 each get four calls. Binding25 then drops to one, and 26 and 27
            // return to four.
            MainModel_Binding20_IncrementDependencyCounter();
            MainModel_Binding20_IncrementDependencyCounter();
            MainModel_Binding20_IncrementDependencyCounter();
            MainModel_Binding20_IncrementDependencyCounter();
            MainModel_Binding21_IncrementDependencyCounter();
            MainModel_Binding21_IncrementDependencyCounter();
            MainModel_Binding21_IncrementDependencyCounter();
            MainModel_Binding21_IncrementDependencyCounter();
            MainModel_Binding22_IncrementDependencyCounter();
            MainModel_Binding22_IncrementDependencyCounter();
            MainModel_Binding22_IncrementDependencyCounter();
            MainModel_Binding22_IncrementDependencyCounter();
            MainModel_Binding23_IncrementDependencyCounter();
            MainModel_Binding23_IncrementDependencyCounter();
            MainModel_Binding23_IncrementDependencyCounter();
            MainModel_Binding23_IncrementDependencyCounter();
            MainModel_Binding24_IncrementDependencyCounter();
            MainModel_Binding24_IncrementDependencyCounter();
            MainModel_Binding24_IncrementDependencyCounter();
            MainModel_Binding24_IncrementDependencyCounter();
            MainModel_Binding25_IncrementDependencyCounter();
            MainModel_Binding26_IncrementDependencyCounter();
            MainModel_Binding26_IncrementDependencyCounter();
            MainModel_Binding26_IncrementDependencyCounter();
            MainModel_Binding26_IncrementDependencyCounter();
            MainModel_Binding27_IncrementDependencyCounter();
            MainModel_Binding27_IncrementDependencyCounter();
            MainModel_Binding27_IncrementDependencyCounter();
            MainModel_Binding27_IncrementDependencyCounter();
            // Binding28 and Binding29 are single calls.
            MainModel_Binding28_IncrementDependencyCounter();
            MainModel_Binding29_IncrementDependencyCounter();
            // Binding30 gets five calls, the highest count in this method, shared only with
            // Binding32 and Binding33. Binding31 between them gets four.
            MainModel_Binding30_IncrementDependencyCounter();
            MainModel_Binding30_IncrementDependencyCounter();
            MainModel_Binding30_IncrementDependencyCounter();
            MainModel_Binding30_IncrementDependencyCounter();
            MainModel_Binding30_IncrementDependencyCounter();
            MainModel_Binding31_IncrementDependencyCounter();
            MainModel_Binding31_IncrementDependencyCounter();
            MainModel_Binding31_IncrementDependencyCounter();
            MainModel_Binding31_IncrementDependencyCounter();
            MainModel_Binding32_IncrementDependencyCounter();
            MainModel_Binding32_IncrementDependencyCounter();
            MainModel_Binding32_IncrementDependencyCounter();
            MainModel_Binding32_IncrementDependencyCounter();
            MainModel_Binding32_IncrementDependencyCounter();
            MainModel_Binding33_IncrementDependencyCounter();
            MainModel_Binding33_IncrementDependencyCounter();
            MainModel_Binding33_IncrementDependencyCounter();
            MainModel_Binding33_IncrementDependencyCounter();
            MainModel_Binding33_IncrementDependencyCounter();
            // Bindings 34 to 37 each get two calls, 38 and 39 four, 40 to 43 two, and 44 and 45
            // four.
            MainModel_Binding34_IncrementDependencyCounter();
            MainModel_Binding34_IncrementDependencyCounter();
            MainModel_Binding35_IncrementDependencyCounter();
            MainModel_Binding35_IncrementDependencyCounter();
            MainModel_Binding36_IncrementDependencyCounter();
            MainModel_Binding36_IncrementDependencyCounter();
            MainModel_Binding37_IncrementDependencyCounter();
            MainModel_Binding37_IncrementDependencyCounter();
            MainModel_Binding38_IncrementDependencyCounter();
            MainModel_Binding38_IncrementDependencyCounter();
            MainModel_Binding38_IncrementDependencyCounter();
            MainModel_Binding38_IncrementDependencyCounter();
            MainModel_Binding39_IncrementDependencyCounter();
            MainModel_Binding39_IncrementDependencyCounter();
            MainModel_Binding39_IncrementDependencyCounter();
            MainModel_Binding39_IncrementDependencyCounter();
            MainModel_Binding40_IncrementDependencyCounter();
            MainModel_Binding40_IncrementDependencyCounter();
            MainModel_Binding41_IncrementDependencyCounter();
            MainModel_Binding41_IncrementDependencyCounter();
            MainModel_Binding42_IncrementDependencyCounter();
            MainModel_Binding42_IncrementDependencyCounter();
            MainModel_Binding43_IncrementDependencyCounter();
            MainModel_Binding43_IncrementDependencyCounter();
            MainModel_Binding44_IncrementDependencyCounter();
            MainModel_Binding44_IncrementDependencyCounter();
            MainModel_Binding44_IncrementDependencyCounter();
            MainModel_Binding44_IncrementDependencyCounter();
            MainModel_Binding45_IncrementDependencyCounter();
            MainModel_Binding45_IncrementDependencyCounter();
            MainModel_Binding45_IncrementDependencyCounter();
            MainModel_Binding45_IncrementDependencyCounter();
            // Binding46 gets two calls, and then a long run begins: 47 to 82 are called once each,
            // 36 calls on 36 bindings.
            MainModel_Binding46_IncrementDependencyCounter();
            MainModel_Binding46_IncrementDependencyCounter();
            MainModel_Binding47_IncrementDependencyCounter();
            MainModel_Binding48_IncrementDependencyCounter();
            MainModel_Binding49_IncrementDependencyCounter();
            MainModel_Binding50_IncrementDependencyCounter();
            MainModel_Binding51_IncrementDependencyCounter();
            MainModel_Binding52_IncrementDependencyCounter();
            MainModel_Binding53_IncrementDependencyCounter();
            MainModel_Binding54_IncrementDependencyCounter();
            MainModel_Binding55_IncrementDependencyCounter();
            MainModel_Binding56_IncrementDependencyCounter();
            MainModel_Binding57_IncrementDependencyCounter();
            MainModel_Binding58_IncrementDependencyCounter();
            MainModel_Binding59_IncrementDependencyCounter();
            MainModel_Binding60_IncrementDependencyCounter();
            MainModel_Binding61_IncrementDependencyCounter();
            MainModel_Binding62_IncrementDependencyCounter();
            MainModel_Binding63_IncrementDependencyCounter();
            MainModel_Binding64_IncrementDependencyCounter();
            MainModel_Binding65_IncrementDependencyCounter();
            MainModel_Binding66_IncrementDependencyCounter();
            MainModel_Binding67_IncrementDependencyCounter();
            MainModel_Binding68_IncrementDependencyCounter();
            MainModel_Binding69_IncrementDependencyCounter();
            MainModel_Binding70_IncrementDependencyCounter();
            MainModel_Binding71_IncrementDependencyCounter();
            MainModel_Binding72_IncrementDependencyCounter();
            MainModel_Binding73_IncrementDependencyCounter();
            MainModel_Binding74_IncrementDependencyCounter();
            MainModel_Binding75_IncrementDependencyCounter();
            MainModel_Binding76_IncrementDependencyCounter();
            MainModel_Binding77_IncrementDependencyCounter();
            MainModel_Binding78_IncrementDependencyCounter();
            MainModel_Binding79_IncrementDependencyCounter();
            MainModel_Binding80_IncrementDependencyCounter();
            MainModel_Binding81_IncrementDependencyCounter();
            MainModel_Binding82_IncrementDependencyCounter();
            // Binding83 breaks the single-call run with four calls, followed by 84 and 85 with one
            // each.
            MainModel_Binding83_IncrementDependencyCounter();
            MainModel_Binding83_IncrementDependencyCounter();
            MainModel_Binding83_IncrementDependencyCounter();
            MainModel_Binding83_IncrementDependencyCounter();
            MainModel_Binding84_IncrementDependencyCounter();
            MainModel_Binding85_IncrementDependencyCounter();
            // Bindings 86, 89 and 92 each get four calls, with single-call bindings between them
            // (87, 88, 90, 91).
            MainModel_Binding86_IncrementDependencyCounter();
            MainModel_Binding86_IncrementDependencyCounter();
            MainModel_Binding86_IncrementDependencyCounter();
            MainModel_Binding86_IncrementDependencyCounter();
            MainModel_Binding87_IncrementDependencyCounter();
            MainModel_Binding88_IncrementDependencyCounter();
            MainModel_Binding89_IncrementDependencyCounter();
            MainModel_Binding89_IncrementDependencyCounter();
            MainModel_Binding89_IncrementDependencyCounter();
            MainModel_Binding89_IncrementDependencyCounter();
            MainModel_Binding90_IncrementDependencyCounter();
            MainModel_Binding91_IncrementDependencyCounter();
            MainModel_Binding92_IncrementDependencyCounter();
            MainModel_Binding92_IncrementDependencyCounter();
            MainModel_Binding92_IncrementDependencyCounter();
            MainModel_Binding92_IncrementDependencyCounter();
            // Bindings 93 to 98 are called once each, six calls in all.
            MainModel_Binding93_IncrementDependencyCounter();
            MainModel_Binding94_IncrementDependencyCounter();
            MainModel_Binding95_IncrementDependencyCounter();
            MainModel_Binding96_IncrementDependencyCounter();
            MainModel_Binding97_IncrementDependencyCounter();
            MainModel_Binding98_IncrementDependencyCounter();
            // Bindings 99 to 104 get two calls each, twelve calls in all.
            MainModel_Binding99_IncrementDependencyCounter();
            MainModel_Binding99_IncrementDependencyCounter();
            MainModel_Binding100_IncrementDependencyCounter();
            MainModel_Binding100_IncrementDependencyCounter();
            MainModel_Binding101_IncrementDependencyCounter();
            MainModel_Binding101_IncrementDependencyCounter();
            MainModel_Binding102_IncrementDependencyCounter();
            MainModel_Binding102_IncrementDependencyCounter();
            MainModel_Binding103_IncrementDependencyCounter();
            MainModel_Binding103_IncrementDependencyCounter();
            MainModel_Binding104_IncrementDependencyCounter();
            MainModel_Binding104_IncrementDependencyCounter();
            // Bindings 105 to 107 get four calls each, twelve calls in all.
            MainModel_Binding105_IncrementDependencyCounter();
            MainModel_Binding105_IncrementDependencyCounter();
            MainModel_Binding105_IncrementDependencyCounter();
            MainModel_Binding105_IncrementDependencyCounter();
            MainModel_Binding106_IncrementDependencyCounter();
            MainModel_Binding106_IncrementDependencyCounter();
            MainModel_Binding106_IncrementDependencyCounter();
            MainModel_Binding106_IncrementDependencyCounter();
            MainModel_Binding107_IncrementDependencyCounter();
            MainModel_Binding107_IncrementDependencyCounter();
            MainModel_Binding107_IncrementDependencyCounter();
            MainModel_Binding107_IncrementDependencyCounter();
            // Bindings 108 to 115 are called once each, eight calls in all.
            MainModel_Binding108_IncrementDependencyCounter();
            MainModel_Binding109_IncrementDependencyCounter();
            MainModel_Binding110_IncrementDependencyCounter();
            MainModel_Binding111_IncrementDependencyCounter();
            MainModel_Binding112_IncrementDependencyCounter();
            MainModel_Binding113_IncrementDependencyCounter();
            MainModel_Binding114_IncrementDependencyCounter();
            MainModel_Binding115_IncrementDependencyCounter();
            // Bindings 116 to 123 get two calls each, sixteen calls in all.
            MainModel_Binding116_IncrementDependencyCounter();
            MainModel_Binding116_IncrementDependencyCounter();
            MainModel_Binding117_IncrementDependencyCounter();
            MainModel_Binding117_IncrementDependencyCounter();
            MainModel_Binding118_IncrementDependencyCounter();
            MainModel_Binding118_IncrementDependencyCounter();
            MainModel_Binding119_IncrementDependencyCounter();
            MainModel_Binding119_IncrementDependencyCounter();
            MainModel_Binding120_IncrementDependencyCounter();
            MainModel_Binding120_IncrementDependencyCounter();
            MainModel_Binding121_IncrementDependencyCounter();
            MainModel_Binding121_IncrementDependencyCounter();
            MainModel_Binding122_IncrementDependencyCounter();
            MainModel_Binding122_IncrementDependencyCounter();
            MainModel_Binding123_IncrementDependencyCounter();
            MainModel_Binding123_IncrementDependencyCounter();
            // Bindings 124 to 128 get four calls each, twenty calls in all.
            MainModel_Binding124_IncrementDependencyCounter();
            MainModel_Binding124_IncrementDependencyCounter();
            MainModel_Binding124_IncrementDependencyCounter();
            MainModel_Binding124_IncrementDependencyCounter();
            MainModel_Binding125_IncrementDependencyCounter();
            MainModel_Binding125_IncrementDependencyCounter();
            MainModel_Binding125_IncrementDependencyCounter();
            MainModel_Binding125_IncrementDependencyCounter();
            MainModel_Binding126_IncrementDependencyCounter();
            MainModel_Binding126_IncrementDependencyCounter();
            MainModel_Binding126_IncrementDependencyCounter();
            MainModel_Binding126_IncrementDependencyCounter();
            MainModel_Binding127_IncrementDependencyCounter();
            MainModel_Binding127_IncrementDependencyCounter();
            MainModel_Binding127_IncrementDependencyCounter();
            MainModel_Binding127_IncrementDependencyCounter();
            MainModel_Binding128_IncrementDependencyCounter();
            MainModel_Binding128_IncrementDependencyCounter();
            MainModel_Binding128_IncrementDependencyCounter();
            MainModel_Binding128_IncrementDependencyCounter();
            // From Binding129 to Binding185, each binding gets exactly two calls: 57 bindings and
            // 114 calls, the longest uniform run in the method.
            MainModel_Binding129_IncrementDependencyCounter();
            MainModel_Binding129_IncrementDependencyCounter();
            MainModel_Binding130_IncrementDependencyCounter();
            MainModel_Binding130_IncrementDependencyCounter();
            MainModel_Binding131_IncrementDependencyCounter();
            MainModel_Binding131_IncrementDependencyCounter();
            MainModel_Binding132_IncrementDependencyCounter();
            MainModel_Binding132_IncrementDependencyCounter();
            MainModel_Binding133_IncrementDependencyCounter();
            MainModel_Binding133_IncrementDependencyCounter();
            MainModel_Binding134_IncrementDependencyCounter();
            MainModel_Binding134_IncrementDependencyCounter();
            MainModel_Binding135_IncrementDependencyCounter();
            MainModel_Binding135_IncrementDependencyCounter();
            MainModel_Binding136_IncrementDependencyCounter();
            MainModel_Binding136_IncrementDependencyCounter();
            MainModel_Binding137_IncrementDependencyCounter();
            MainModel_Binding137_IncrementDependencyCounter();
            MainModel_Binding138_IncrementDependencyCounter();
            MainModel_Binding138_IncrementDependencyCounter();
            MainModel_Binding139_IncrementDependencyCounter();
            MainModel_Binding139_IncrementDependencyCounter();
            MainModel_Binding140_IncrementDependencyCounter();
            MainModel_Binding140_IncrementDependencyCounter();
            MainModel_Binding141_IncrementDependencyCounter();
            MainModel_Binding141_IncrementDependencyCounter();
            MainModel_Binding142_IncrementDependencyCounter();
            MainModel_Binding142_IncrementDependencyCounter();
            MainModel_Binding143_IncrementDependencyCounter();
            MainModel_Binding143_IncrementDependencyCounter();
            MainModel_Binding144_IncrementDependencyCounter();
            MainModel_Binding144_IncrementDependencyCounter();
            MainModel_Binding145_IncrementDependencyCounter();
            MainModel_Binding145_IncrementDependencyCounter();
            MainModel_Binding146_IncrementDependencyCounter();
            MainModel_Binding146_IncrementDependencyCounter();
            MainModel_Binding147_IncrementDependencyCounter();
            MainModel_Binding147_IncrementDependencyCounter();
            MainModel_Binding148_IncrementDependencyCounter();
            MainModel_Binding148_IncrementDependencyCounter();
            MainModel_Binding149_IncrementDependencyCounter();
            MainModel_Binding149_IncrementDependencyCounter();
            MainModel_Binding150_IncrementDependencyCounter();
            MainModel_Binding150_IncrementDependencyCounter();
            MainModel_Binding151_IncrementDependencyCounter();
            MainModel_Binding151_IncrementDependencyCounter();
            MainModel_Binding152_IncrementDependencyCounter();
            MainModel_Binding152_IncrementDependencyCounter();
            MainModel_Binding153_IncrementDependencyCounter();
            MainModel_Binding153_IncrementDependencyCounter();
            // This is still inside the two-call run from 129 to 185; each binding's pair of calls
            // is adjacent, and no binding number is skipped.
            MainModel_Binding154_IncrementDependencyCounter();
            MainModel_Binding154_IncrementDependencyCounter();
            MainModel_Binding155_IncrementDependencyCounter();
            MainModel_Binding155_IncrementDependencyCounter();
            MainModel_Binding156_IncrementDependencyCounter();
            MainModel_Binding156_IncrementDependencyCounter();
            MainModel_Binding157_IncrementDependencyCounter();
            MainModel_Binding157_IncrementDependencyCounter();
            MainModel_Binding158_IncrementDependencyCounter();
            MainModel_Binding158_IncrementDependencyCounter();
            MainModel_Binding159_IncrementDependencyCounter();
            MainModel_Binding159_IncrementDependencyCounter();
            MainModel_Binding160_IncrementDependencyCounter();
            MainModel_Binding160_IncrementDependencyCounter();
            MainModel_Binding161_IncrementDependencyCounter();
            MainModel_Binding161_IncrementDependencyCounter();
            MainModel_Binding162_IncrementDependencyCounter();
            MainModel_Binding162_IncrementDependencyCounter();
            MainModel_Binding163_IncrementDependencyCounter();
            MainModel_Binding163_IncrementDependencyCounter();
            MainModel_Binding164_IncrementDependencyCounter();
            MainModel_Binding164_IncrementDependencyCounter();
            MainModel_Binding165_IncrementDependencyCounter();
            MainModel_Binding165_IncrementDependencyCounter();
            MainModel_Binding166_IncrementDependencyCounter();
            MainModel_Binding166_IncrementDependencyCounter();
            MainModel_Binding167_IncrementDependencyCounter();
            MainModel_Binding167_IncrementDependencyCounter();
            MainModel_Binding168_IncrementDependencyCounter();
            MainModel_Binding168_IncrementDependencyCounter();
            MainModel_Binding169_IncrementDependencyCounter();
            MainModel_Binding169_IncrementDependencyCounter();
            MainModel_Binding170_IncrementDependencyCounter();
            MainModel_Binding170_IncrementDependencyCounter();
            MainModel_Binding171_IncrementDependencyCounter();
            MainModel_Binding171_IncrementDependencyCounter();
            MainModel_Binding172_IncrementDependencyCounter();
            MainModel_Binding172_IncrementDependencyCounter();
            MainModel_Binding173_IncrementDependencyCounter();
            MainModel_Binding173_IncrementDependencyCounter();
            // The two-call run continues here; it ends with Binding185 just before the four-call
            // block.
            MainModel_Binding174_IncrementDependencyCounter();
            MainModel_Binding174_IncrementDependencyCounter();
            MainModel_Binding175_IncrementDependencyCounter();
            MainModel_Binding175_IncrementDependencyCounter();
            MainModel_Binding176_IncrementDependencyCounter();
            MainModel_Binding176_IncrementDependencyCounter();
            MainModel_Binding177_IncrementDependencyCounter();
            MainModel_Binding177_IncrementDependencyCounter();
            MainModel_Binding178_IncrementDependencyCounter();
            MainModel_Binding178_IncrementDependencyCounter();
            MainModel_Binding179_IncrementDependencyCounter();
            MainModel_Binding179_IncrementDependencyCounter();
            MainModel_Binding180_IncrementDependencyCounter();
            MainModel_Binding180_IncrementDependencyCounter();
            MainModel_Binding181_IncrementDependencyCounter();
            MainModel_Binding181_IncrementDependencyCounter();
            MainModel_Binding182_IncrementDependencyCounter();
            MainModel_Binding182_IncrementDependencyCounter();
            MainModel_Binding183_IncrementDependencyCounter();
            MainModel_Binding183_IncrementDependencyCounter();
            MainModel_Binding184_IncrementDependencyCounter();
            MainModel_Binding184_IncrementDependencyCounter();
            MainModel_Binding185_IncrementDependencyCounter();
            MainModel_Binding185_IncrementDependencyCounter();
            // Binding186 gets four calls, the first of the closing group.
            MainModel_Binding186_IncrementDependencyCounter();
            MainModel_Binding186_IncrementDependencyCounter();
            MainModel_Binding186_IncrementDependencyCounter();
            MainModel_Binding186_IncrementDependencyCounter();
            // Binding187 and Binding188 each get three calls.
            MainModel_Binding187_IncrementDependencyCounter();
            MainModel_Binding187_IncrementDependencyCounter();
            MainModel_Binding187_IncrementDependencyCounter();
            MainModel_Binding188_IncrementDependencyCounter();
            MainModel_Binding188_IncrementDependencyCounter();
            MainModel_Binding188_IncrementDependencyCounter();
            // Binding189 gets four calls and is the last binding raised. After this the method
            // returns, with no further setup in this step.
            MainModel_Binding189_IncrementDependencyCounter();
            MainModel_Binding189_IncrementDependencyCounter();
            MainModel_Binding189_IncrementDependencyCounter();
            MainModel_Binding189_IncrementDependencyCounter();
        }
    }
}
