using System.Collections.Generic;
using Brinenia.Framework;
using GALTAVIA;
using UserParamViewModel = GALTAVIA.UserParamViewModel;

namespace BeldaZa
{
    /// <summary>
    /// Members of MainModel that the shipped pieces use and no piece declares: the factory the engine
    /// calls, the values of the descriptors MainModel.ModeStrings declares, the ref accessors of the cores
    /// MainModel.EffectModelsAndCores declares, the shared EQ slider range and the About support link handler.
    /// </summary>
    internal sealed partial class MainModel
    {
        /// <summary>The range of every EQ band slider, in dB, as the engine's EQ bands have it.</summary>
        private const double EQSliderMin = -12.0;
        private const double EQSliderMax = 12.0;

        /// <summary>The EQ preset table and the descriptors MainModel.ModeStrings declares without a value.</summary>
        static MainModel()
        {
            // The EQ preset table: string name of the preset and its band values in dB. Only the
            // flat preset can be written here; the band values of the genre presets named by the
            // str_main_eq_* strings are not in the shipped code.
            EQPresets = new Dictionary<string, double[]>
            {
                { "str_main_default", new double[10] },
            };
            str_main_levelProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_level), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_modeProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_mode_offProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode_off), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_mode_gamingProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode_gaming), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_mode_movieProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode_movie), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_mode_musicProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode_music), default(string), BindablePropertyFlags.XmlIgnore);
            str_main_mode_voiceProperty = new BindableProperty<string>(typeof(MainModel), nameof(str_main_mode_voice), default(string), BindablePropertyFlags.XmlIgnore);
        }

        /// <summary>Made by the engine view model, which finds this class by name (TALLALIO.ViewModel).</summary>
        public static MainModel Create()
        {
            return new MainModel();
        }

        public ref BindablePropertyCore<UserParamViewModel> _BASSModel => ref BASSModelPropertyCore;
        public ref BindablePropertyCore<UserParamViewModel> _DETAILModel => ref DETAILModelPropertyCore;
        public ref BindablePropertyCore<UserParamViewModel> _VOICEModel => ref VOICEModelPropertyCore;
        public ref BindablePropertyCore<UserParamViewModel> _SURROUNDModel => ref SURROUNDModelPropertyCore;
        public ref BindablePropertyCore<double> _BASSSlider_Value => ref BASSSlider_ValuePropertyCore;
        public ref BindablePropertyCore<double> _BASSSlider_Minimum => ref BASSSlider_MinimumPropertyCore;

        /// <summary>The About page's support link opens the support page.</summary>
        private void MainModel_AboutSupportLink_ClickTriggered(MainModel Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel_ZCS_LearnMoreAboutUsbControlRequestedExtended(null);
        }
    }
}
