namespace BeldaZa {
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;
    using UserParamViewModel = GALTAVIA.UserParamViewModel;
    using System.Windows;

    /// <summary>
    /// メインモデル
    /// </summary>
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : ModelBase, IMainModel {
        #region 公開プロパティ
        /// <summary>
        /// BASSモデル
        /// </summary>
        public UserParamViewModel BASSModel {
            // Reads through BASSModelPropertyCore, so that field must be assigned before this
            // getter runs; a null core throws NullReferenceException rather than returning null.
            get {
                return BASSModelPropertyCore.Value;
            }
            // The setter is private, so only this class can replace the BASS model; bindings and
            // callers can read it but not swap it out.
            private set {
                // Replacing the model goes through the core's Value, so bound views see the new
                // instance rather than keeping the old one.
                BASSModelPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// DETAILモデル
        /// </summary>
        public UserParamViewModel DETAILModel {
            get {
                return DETAILModelPropertyCore.Value;
            }
            // Private like the BASS model setter: the DETAIL model instance is owned by this
            // class.
            private set {
                DETAILModelPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// VOICEモデル
        /// </summary>
        public UserParamViewModel VOICEModel {
            get {
                return VOICEModelPropertyCore.Value;
            }
            // Private: the VOICE model instance is chosen only inside this class.
            private set {
                VOICEModelPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// SURROUNDモデル
        /// </summary>
        public UserParamViewModel SURROUNDModel {
            get {
                return SURROUNDModelPropertyCore.Value;
            }
            // Private: the SURROUND model instance is chosen only inside this class.
            private set {
                SURROUNDModelPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// BASSスライダ 値
        /// </summary>
        public double BASSSlider_Value {
            get {
                return BASSSlider_ValuePropertyCore.Value;
            }
            // The value is stored as given, with no clamp to BASSSlider_Minimum or
            // BASSSlider_Maximum; setting 150 while the maximum is 100 keeps 150, so any range
            // rule must be applied by the caller or the bound control.
            set {
                // Nothing here updates BASSSlider_ValuePercentageText; that text changes only when
                // its own setter is called.
                BASSSlider_ValuePropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// BASSスライダ 最小値
        /// </summary>
        public double BASSSlider_Minimum {
            get {
                return BASSSlider_MinimumPropertyCore.Value;
            }
            // Minimum and maximum are set independently and never compared, so a caller that sets
            // a minimum above the current maximum leaves an inverted range in place.
            set {
                BASSSlider_MinimumPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// BASSスライダ 最大値
        /// </summary>
        public double BASSSlider_Maximum {
            get {
                return BASSSlider_MaximumPropertyCore.Value;
            }
            set {
                BASSSlider_MaximumPropertyCore.SetValue(this, value);
            }
        }



































        #region -出力系(バックエンド)
        #endregion
        #region -入力系(バックエンド)
        #endregion

        #region -入力アニメーションスライダー



        #endregion

        #region -出力アニメーションスライダー


        #endregion
        #endregion

        #region コアモデル実体
        /// <summary>
        /// BASSモデル
        /// </summary>
        private BindablePropertyCore<UserParamViewModel> BASSModelPropertyCore;

        /// <summary>
        /// DETAILモデル
        /// </summary>
        private BindablePropertyCore<UserParamViewModel> DETAILModelPropertyCore;

        /// <summary>
        /// VOICEモデル
        /// </summary>
        private BindablePropertyCore<UserParamViewModel> VOICEModelPropertyCore;

        /// <summary>
        /// SURROUNDモデル
        /// </summary>
        private BindablePropertyCore<UserParamViewModel> SURROUNDModelPropertyCore;

        /// <summary>
        /// BASSスライダ 値
        /// </summary>
        private BindablePropertyCore<double> BASSSlider_ValuePropertyCore;
        /// <summary>
        /// BASSスライダ 最小値
        /// </summary>
        private BindablePropertyCore<double> BASSSlider_MinimumPropertyCore;
        /// <summary>
        /// BASSスライダ 最大値
        /// </summary>
        private BindablePropertyCore<double> BASSSlider_MaximumPropertyCore;
        /// <summary>
        /// BASSスライダ スライド具合(パーセント)
        /// </summary>
        private BindablePropertyCore<string> BASSSlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// DETAILスライダ 値
        /// </summary>
        private BindablePropertyCore<double> DETAILSlider_ValuePropertyCore;
        /// <summary>
        /// DETAILスライダ 最小値
        /// </summary>
        private BindablePropertyCore<double> DETAILSlider_MinimumPropertyCore;
        /// <summary>
        /// DETAILスライダ 最大値
        /// </summary>
        private BindablePropertyCore<double> DETAILSlider_MaximumPropertyCore;
        /// <summary>
        /// DETAILスライダ スライド具合(パーセント)
        /// </summary>
        private BindablePropertyCore<string> DETAILSlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// VOICEスライダ 値
        /// </summary>
        private BindablePropertyCore<double> VOICESlider_ValuePropertyCore;
        /// <summary>
        /// VOICEスライダ 最小値
        /// </summary>
        private BindablePropertyCore<double> VOICESlider_MinimumPropertyCore;
        /// <summary>
        /// VOICEスライダ 最大値
        /// </summary>
        private BindablePropertyCore<double> VOICESlider_MaximumPropertyCore;
        /// <summary>
        /// VOICEスライダ スライド具合(パーセント)
        /// </summary>
        private BindablePropertyCore<string> VOICESlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// SURROUNDスライダ 値
        /// </summary>
        private BindablePropertyCore<double> SURROUNDSlider_ValuePropertyCore;
        /// <summary>
        /// SURROUNDスライダ 最小値
        /// </summary>
        private BindablePropertyCore<double> SURROUNDSlider_MinimumPropertyCore;
        /// <summary>
        /// SURROUNDスライダ 最大値
        /// </summary>
        private BindablePropertyCore<double> SURROUNDSlider_MaximumPropertyCore;
        /// <summary>
        /// SURROUNDスライダ スライド具合(パーセント)
        /// </summary>
        private BindablePropertyCore<string> SURROUNDSlider_ValuePercentageTextPropertyCore;

        /// <summary>
        /// 出力スライダ1（LFE LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider1_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ1（LFE LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider1_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ2（BASS3 LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider2_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ2（BASS3 LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider2_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ3（BASS2 LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider3_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ3（BASS2 LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider3_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ4（BASS1 LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider4_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ5（BASS1 LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider5_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ6（DETAIL LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider6_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ6（DETAIL LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider6_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)
        /// </summary>
        private BindablePropertyCore<double> EQSlider7_ValuePropertyCore;
        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider7_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider7_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)
        /// </summary>
        private BindablePropertyCore<double> EQSlider8_ValuePropertyCore;
        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider8_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider8_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)
        /// </summary>
        private BindablePropertyCore<double> EQSlider9_ValuePropertyCore;
        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider9_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider9_MaximumPropertyCore;

        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)
        /// </summary>
        private BindablePropertyCore<double> EQSlider10_ValuePropertyCore;
        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)最小値
        /// </summary>
        private BindablePropertyCore<double> EQSlider10_MinimumPropertyCore;
        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)最大値
        /// </summary>
        private BindablePropertyCore<double> EQSlider10_MaximumPropertyCore;


        #region -出力系(バックエンド)
        /// <summary>
        /// 出力レベルメータ-最小値
        /// </summary>
        private BindablePropertyCore<double> OutputMasterLevelMeterMinPropertyCore;
        /// <summary>
        /// 出力レベルメータ-最大値
        /// </summary>
        private BindablePropertyCore<double> OutputMasterLevelMeterMaxPropertyCore;
        /// <summary>
        /// 出力レベルメータ
        /// </summary>
        private BindablePropertyCore<double> OutputMasterLevelMeterPropertyCore;
        #endregion
        #region -入力系(バックエンド)
        /// <summary>
        /// 入力レベルメータ-最小値
        /// </summary>
        private BindablePropertyCore<double> InputMasterLevelMeterMinPropertyCore;
        /// <summary>
        /// 入力レベルメータ-最大値
        /// </summary>
        private BindablePropertyCore<double> InputMasterLevelMeterMaxPropertyCore;
        /// <summary>
        /// 入力レベルメータ
        /// </summary>
        private BindablePropertyCore<double> InputMasterLevelMeterPropertyCore;
        #endregion

        #region -入力用アニメーションスライダ
        /// <summary>
        /// 値
        /// </summary>
        private BindablePropertyCore<double> OutputLevelMeter_ValuePropertyCore;
        /// <summary>
        /// 最小値
        /// </summary>
        private BindablePropertyCore<double> OutputLevelMeter_MinimumPropertyCore;
        /// <summary>
        /// 最大値
        /// </summary>
        private BindablePropertyCore<double> OutputLevelMeter_MaximumPropertyCore;
        #endregion

        #region -出力用アニメーションスライダ
        /// <summary>
        /// 値
        /// </summary>
        private BindablePropertyCore<double> InputLevelMeter_ValuePropertyCore;
        /// <summary>
        /// 最小値
        /// </summary>
        private BindablePropertyCore<double> InputLevelMeter_MinimumPropertyCore;
        /// <summary>
        /// 最大値
        /// </summary>
        private BindablePropertyCore<double> InputLevelMeter_MaximumPropertyCore;
        #endregion

        #endregion
    }
}
