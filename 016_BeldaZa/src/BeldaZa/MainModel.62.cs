namespace BeldaZa {
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;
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
                BASSModelPropertyCore.Value = value;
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
                DETAILModelPropertyCore.Value = value;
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
                VOICEModelPropertyCore.Value = value;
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
                SURROUNDModelPropertyCore.Value = value;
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
                BASSSlider_ValuePropertyCore.Value = value;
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
                BASSSlider_MinimumPropertyCore.Value = value;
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
                BASSSlider_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// BASSスライダ スライド具合(パーセント)
        /// </summary>
        public string BASSSlider_ValuePercentageText {
            get {
                return BASSSlider_ValuePercentageTextPropertyCore.Value;
            }
            // The percentage label is free text stored as given; no formatting or link to
            // BASSSlider_Value happens in this property.
            set {
                BASSSlider_ValuePercentageTextPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// DETAILスライダ 値
        /// </summary>
        public double DETAILSlider_Value {
            get {
                return DETAILSlider_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to the DETAIL minimum or maximum and no update of the
            // DETAIL percentage text.
            set {
                DETAILSlider_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// DETAILスライダ 最小値
        /// </summary>
        public double DETAILSlider_Minimum {
            get {
                return DETAILSlider_MinimumPropertyCore.Value;
            }
            // Not checked against DETAILSlider_Maximum; the caller keeps the range ordered.
            set {
                DETAILSlider_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// DETAILスライダ 最大値
        /// </summary>
        public double DETAILSlider_Maximum {
            get {
                return DETAILSlider_MaximumPropertyCore.Value;
            }
            set {
                DETAILSlider_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// DETAILスライダ スライド具合(パーセント)
        /// </summary>
        public string DETAILSlider_ValuePercentageText {
            get {
                return DETAILSlider_ValuePercentageTextPropertyCore.Value;
            }
            // Free text stored as given; it is not derived from DETAILSlider_Value here.
            set {
                DETAILSlider_ValuePercentageTextPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// VOICEスライダ 値
        /// </summary>
        public double VOICESlider_Value {
            get {
                return VOICESlider_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to the VOICE range and no update of its percentage
            // text.
            set {
                VOICESlider_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// VOICEスライダ 最小値
        /// </summary>
        public double VOICESlider_Minimum {
            get {
                return VOICESlider_MinimumPropertyCore.Value;
            }
            // Not checked against VOICESlider_Maximum; the caller keeps the range ordered.
            set {
                VOICESlider_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// VOICEスライダ 最大値
        /// </summary>
        public double VOICESlider_Maximum {
            get {
                return VOICESlider_MaximumPropertyCore.Value;
            }
            set {
                VOICESlider_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// VOICEスライダ スライド具合(パーセント)
        /// </summary>
        public string VOICESlider_ValuePercentageText {
            get {
                return VOICESlider_ValuePercentageTextPropertyCore.Value;
            }
            // Free text stored as given; it is not derived from VOICESlider_Value here.
            set {
                VOICESlider_ValuePercentageTextPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// SURROUNDスライダ 値
        /// </summary>
        public double SURROUNDSlider_Value {
            get {
                return SURROUNDSlider_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to the SURROUND range and no update of its percentage
            // text.
            set {
                SURROUNDSlider_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// SURROUNDスライダ 最小値
        /// </summary>
        public double SURROUNDSlider_Minimum {
            get {
                return SURROUNDSlider_MinimumPropertyCore.Value;
            }
            // Not checked against SURROUNDSlider_Maximum; the caller keeps the range ordered.
            set {
                SURROUNDSlider_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// SURROUNDスライダ 最大値
        /// </summary>
        public double SURROUNDSlider_Maximum {
            get {
                return SURROUNDSlider_MaximumPropertyCore.Value;
            }
            set {
                SURROUNDSlider_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// SURROUNDスライダ スライド具合(パーセント)
        /// </summary>
        public string SURROUNDSlider_ValuePercentageText {
            get {
                return SURROUNDSlider_ValuePercentageTextPropertyCore.Value;
            }
            // Free text stored as given; it is not derived from SURROUNDSlider_Value here.
            set {
                SURROUNDSlider_ValuePercentageTextPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ1（LFE LEVEL)最小値
        /// </summary>
        public double EQSlider1_Minimum {
            get {
                return EQSlider1_MinimumPropertyCore.Value;
            }
            // Only the range of this slider is held here; the bounds are stored as given and never
            // compared with each other.
            set {
                EQSlider1_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ1（LFE LEVEL)最大値
        /// </summary>
        public double EQSlider1_Maximum {
            get {
                return EQSlider1_MaximumPropertyCore.Value;
            }
            set {
                EQSlider1_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ2（BASS3 LEVEL)最小値
        /// </summary>
        public double EQSlider2_Minimum {
            get {
                return EQSlider2_MinimumPropertyCore.Value;
            }
            // Stored as given; the pairing with EQSlider2_Maximum is not enforced.
            set {
                EQSlider2_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ2（BASS3 LEVEL)最大値
        /// </summary>
        public double EQSlider2_Maximum {
            get {
                return EQSlider2_MaximumPropertyCore.Value;
            }
            set {
                EQSlider2_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ3（BASS2 LEVEL)最小値
        /// </summary>
        public double EQSlider3_Minimum {
            get {
                return EQSlider3_MinimumPropertyCore.Value;
            }
            // Stored as given; the pairing with EQSlider3_Maximum is not enforced.
            set {
                EQSlider3_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ3（BASS2 LEVEL)最大値
        /// </summary>
        public double EQSlider3_Maximum {
            get {
                return EQSlider3_MaximumPropertyCore.Value;
            }
            set {
                EQSlider3_MaximumPropertyCore.Value = value;
            }
        }
        /// <summary>
        /// 出力スライダ4（BASS1 LEVEL)最小値
        /// </summary>
        public double EQSlider4_Minimum {
            get {
                return EQSlider4_MinimumPropertyCore.Value;
            }
            set {
                EQSlider4_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ5（BASS1 LEVEL)最大値
        /// </summary>
        public double EQSlider5_Maximum {
            get {
                return EQSlider5_MaximumPropertyCore.Value;
            }
            set {
                EQSlider5_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ6（DETAIL LEVEL)最小値
        /// </summary>
        public double EQSlider6_Minimum {
            get {
                return EQSlider6_MinimumPropertyCore.Value;
            }
            set {
                EQSlider6_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ6（DETAIL LEVEL)最大値
        /// </summary>
        public double EQSlider6_Maximum {
            get {
                return EQSlider6_MaximumPropertyCore.Value;
            }
            set {
                EQSlider6_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)
        /// </summary>
        public double EQSlider7_Value {
            get {
                return EQSlider7_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to EQSlider7_Minimum or EQSlider7_Maximum.
            set {
                EQSlider7_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)最小値
        /// </summary>
        public double EQSlider7_Minimum {
            get {
                return EQSlider7_MinimumPropertyCore.Value;
            }
            set {
                EQSlider7_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ7（VOICE LEVEL)最大値
        /// </summary>
        public double EQSlider7_Maximum {
            get {
                return EQSlider7_MaximumPropertyCore.Value;
            }
            set {
                EQSlider7_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)
        /// </summary>
        public double EQSlider8_Value {
            get {
                return EQSlider8_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to EQSlider8_Minimum or EQSlider8_Maximum.
            set {
                EQSlider8_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)最小値
        /// </summary>
        public double EQSlider8_Minimum {
            get {
                return EQSlider8_MinimumPropertyCore.Value;
            }
            set {
                EQSlider8_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ8（SURROUND LEVEL)最大値
        /// </summary>
        public double EQSlider8_Maximum {
            get {
                return EQSlider8_MaximumPropertyCore.Value;
            }
            set {
                EQSlider8_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)
        /// </summary>
        public double EQSlider9_Value {
            get {
                return EQSlider9_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to EQSlider9_Minimum or EQSlider9_Maximum.
            set {
                EQSlider9_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)最小値
        /// </summary>
        public double EQSlider9_Minimum {
            get {
                return EQSlider9_MinimumPropertyCore.Value;
            }
            set {
                EQSlider9_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ9（CENTER LEVEL)最大値
        /// </summary>
        public double EQSlider9_Maximum {
            get {
                return EQSlider9_MaximumPropertyCore.Value;
            }
            set {
                EQSlider9_MaximumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)
        /// </summary>
        public double EQSlider10_Value {
            get {
                return EQSlider10_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to EQSlider10_Minimum or EQSlider10_Maximum.
            set {
                EQSlider10_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)最小値
        /// </summary>
        public double EQSlider10_Minimum {
            get {
                return EQSlider10_MinimumPropertyCore.Value;
            }
            set {
                EQSlider10_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 出力スライダ10（AMBIENCE LEVEL)最大値
        /// </summary>
        public double EQSlider10_Maximum {
            get {
                return EQSlider10_MaximumPropertyCore.Value;
            }
            set {
                EQSlider10_MaximumPropertyCore.Value = value;
            }
        }

        #region -出力系(バックエンド)
        /// <summary>
        /// Lower bound of the output master level meter; it is stored as given and not compared
        /// with OutputMasterLevelMeterMax.
        /// </summary>
        public double OutputMasterLevelMeterMin
        {
            get
            {
                return OutputMasterLevelMeterMinPropertyCore.Value;
            }
            set
            {
                OutputMasterLevelMeterMinPropertyCore.Value = value;
            }
        }
        public double OutputMasterLevelMeterMax
        {
            get
            {
                return OutputMasterLevelMeterMaxPropertyCore.Value;
            }
            set
            {
                OutputMasterLevelMeterMaxPropertyCore.Value = value;
            }
        }
        /// <summary>
        /// Current output master level; a reading outside the Min and Max above is kept unchanged,
        /// so a bound meter shows whatever it does for out-of-range values.
        /// </summary>
        public double OutputMasterLevelMeter
        {
            get
            {
                return OutputMasterLevelMeterPropertyCore.Value;
            }
            // Each assignment goes through the core, so frequent level updates each pass through
            // the core's Value setter.
            set
            {
                OutputMasterLevelMeterPropertyCore.Value = value;
            }
        }
        #endregion
        #region -入力系(バックエンド)
        /// <summary>
        /// Lower bound of the input master level meter; not compared with InputMasterLevelMeterMax.
        /// </summary>
        public double InputMasterLevelMeterMin
        {
            get
            {
                return InputMasterLevelMeterMinPropertyCore.Value;
            }
            set
            {
                InputMasterLevelMeterMinPropertyCore.Value = value;
            }
        }
        public double InputMasterLevelMeterMax
        {
            get
            {
                return InputMasterLevelMeterMaxPropertyCore.Value;
            }
            set
            {
                InputMasterLevelMeterMaxPropertyCore.Value = value;
            }
        }
        /// <summary>
        /// Current input master level; not clamped to InputMasterLevelMeterMin or
        /// InputMasterLevelMeterMax.
        /// </summary>
        public double InputMasterLevelMeter
        {
            get
            {
                return InputMasterLevelMeterPropertyCore.Value;
            }
            set
            {
                InputMasterLevelMeterPropertyCore.Value = value;
            }
        }
        #endregion

        #region -入力アニメーションスライダー
        /// <summary>
        /// 値
        /// </summary>
        public double OutputLevelMeter_Value
        {
            get
            {
                return OutputLevelMeter_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to OutputLevelMeter_Minimum or
            // OutputLevelMeter_Maximum.
            set
            {
                OutputLevelMeter_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 最小値
        /// </summary>
        public double OutputLevelMeter_Minimum
        {
            get
            {
                return OutputLevelMeter_MinimumPropertyCore.Value;
            }
            // Set independently of OutputLevelMeter_Maximum; the caller keeps the range ordered.
            set
            {
                OutputLevelMeter_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 最大値
        /// </summary>
        public double OutputLevelMeter_Maximum
        {
            get
            {
                return OutputLevelMeter_MaximumPropertyCore.Value;
            }
            set
            {
                OutputLevelMeter_MaximumPropertyCore.Value = value;
            }
        }

        #endregion

        #region -出力アニメーションスライダー
        /// <summary>
        /// 値
        /// </summary>
        public double InputLevelMeter_Value
        {
            get
            {
                return InputLevelMeter_ValuePropertyCore.Value;
            }
            // Stored as given, with no clamp to InputLevelMeter_Minimum or
            // InputLevelMeter_Maximum.
            set
            {
                InputLevelMeter_ValuePropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 最小値
        /// </summary>
        public double InputLevelMeter_Minimum
        {
            get
            {
                return InputLevelMeter_MinimumPropertyCore.Value;
            }
            // Set independently of InputLevelMeter_Maximum; the caller keeps the range ordered.
            set
            {
                InputLevelMeter_MinimumPropertyCore.Value = value;
            }
        }

        /// <summary>
        /// 最大値
        /// </summary>
        public double InputLevelMeter_Maximum
        {
            get
            {
                return InputLevelMeter_MaximumPropertyCore.Value;
            }
            set
            {
                InputLevelMeter_MaximumPropertyCore.Value = value;
            }
        }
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
