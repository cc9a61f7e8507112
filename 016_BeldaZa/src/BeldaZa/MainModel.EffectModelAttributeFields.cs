/*
 * Holds part of MainModel's state as fields, each carrying an attribute that names a bindable
 * property and its getter and setter access. Four UserParamViewModel references are exposed
 * read-only, and three doubles for a BASS slider are exposed read-write.
 */
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
using UserParamViewModel = GALTAVIA.UserParamViewModel;
using System.Runtime.CompilerServices;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner),typeof(IMainModel))]
    sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Setter.None gives these four properties no setter, so the models can only be assigned
        /// through their fields within the class.
        /// </summary>
        [BindableProperty(nameof(BASSModel), Getter = Getter.Public, Setter = Setter.None)]
        UserParamViewModel _bASSModel;
        [BindableProperty(nameof(DETAILModel), Getter = Getter.Public, Setter = Setter.None)]
        UserParamViewModel _dETAILModel;
        [BindableProperty(nameof(VOICEModel), Getter = Getter.Public, Setter = Setter.None)]
        UserParamViewModel _vOICEModel;
        [BindableProperty(nameof(SURROUNDModel), Getter = Getter.Public, Setter = Setter.None)]
        UserParamViewModel _sURROUNDModel;
        /// <summary>
        /// The value, minimum and maximum of the BASS slider each get a public getter and a public
        /// setter.
        /// </summary>
        [BindableProperty(nameof(BASSSlider_Value), Getter = Getter.Public, Setter = Setter.Public)]
        double _bASSSlider_Value;
        [BindableProperty(nameof(BASSSlider_Minimum), Getter = Getter.Public, Setter = Setter.Public)]
        double _bASSSlider_Minimum;
        [BindableProperty(nameof(BASSSlider_Maximum), Getter = Getter.Public, Setter = Setter.Public)]
        double _bASSSlider_Maximum;
    }
}
