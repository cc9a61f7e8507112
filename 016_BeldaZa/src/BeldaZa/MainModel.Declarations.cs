using Brinenia.Framework;
using GALTAVIA;
using UserParamViewModel = GALTAVIA.UserParamViewModel;

namespace BeldaZa
{
    /// <summary>
    /// Members of MainModel that the shipped pieces use and no piece declares: the ref accessors of
    /// the cores MainModel.62 declares, the shared EQ slider range and the About support link
    /// handler.
    /// </summary>
    internal sealed partial class MainModel
    {
        /// <summary>The range of every EQ band slider, in dB, as the engine's EQ bands have it.</summary>
        private const double EQSliderMin = -12.0;
        private const double EQSliderMax = 12.0;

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
