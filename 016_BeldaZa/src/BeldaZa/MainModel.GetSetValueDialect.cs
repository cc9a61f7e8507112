/*
 * Holds the main model's bindable state. Each public property keeps its value in a readonly
 * BindablePropertyCore field and reads and writes it only through the base GetValue and SetValue
 * calls. Each core is built from two static accessors and two equality delegates. Given the model,
 * the accessors return a reference to the core field and to its Inner member. Both equality
 * delegates use the == operator. The setters from APOEndpoint through RTACapture pass a Coerce
 * method that returns its argument unchanged, IsPowerOn passes only null as a third argument, and
 * the rest pass just the value.
 */
using Microsoft.Win32;
using BeldaZa;
using Brinenia.Framework;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        #region Member Variables

        #region Bindable Properties

        #region APOEndpoint

        /// <summary>
        /// Holds no value of its own: the getter reads through APOEndpointPropertyCore and the
        /// setter writes through it, so every read and write goes through the base GetValue and
        /// SetValue.
        /// </summary>
        public TALLALIO.SEAPOENDPOINT APOEndpointProperty
        {
            get { return GetValue(APOEndpointPropertyCore); }
            // The arguments are the core, the new value, null, and CoerceAPOEndpoint. Every
            // coerced setter in this file passes null in the same third position.
            set { SetValue(APOEndpointPropertyCore, value, null, CoerceAPOEndpoint); }
        }

        /// <summary>
        /// Created once per MainModel instance by the field initializer. The accessors are static
        /// lambdas, so they capture nothing and must cast their first argument m to MainModel. An
        /// owner of any other type makes that cast throw InvalidCastException. Neither accessor
        /// reads its second argument p. The two equality delegates are identical and both compare
        /// with ==.
        /// </summary>
        readonly BindablePropertyCore<TALLALIO.SEAPOENDPOINT> APOEndpointPropertyCore =
            new BindablePropertyCore<TALLALIO.SEAPOENDPOINT>(false,
            static (m, p) => ref ((MainModel)m).APOEndpointPropertyCore,
            static (m, p) => ref ((MainModel)m).APOEndpointPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns its argument as given, so the coerce step never alters or rejects an endpoint,
        /// and SetValue receives exactly what the caller assigned.
        /// </summary>
        private TALLALIO.SEAPOENDPOINT CoerceAPOEndpoint(TALLALIO.SEAPOENDPOINT value)
        {
            return value;
        }

        #endregion APOEndpoint

        #region ShowLanguageBar

        /// <summary>
        /// A plain flag with the usual get and set through its core. Nothing in this file reads it
        /// to decide any other property.
        /// </summary>
        public bool ShowLanguageBarProperty
        {
            get { return GetValue(ShowLanguageBarPropertyCore); }
            // Because the comparers are bool ==, assigning true over a stored true compares equal,
            // and assigning false over true compares unequal.
            set { SetValue(ShowLanguageBarPropertyCore, value, null, CoerceShowLanguageBar); }
        }

        /// <summary>
        /// The core is declared after the property that uses it. This is fine because field
        /// initializers run before any member can call the getter.
        /// </summary>
        readonly BindablePropertyCore<bool> ShowLanguageBarPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).ShowLanguageBarPropertyCore,
            static (m, p) => ref ((MainModel)m).ShowLanguageBarPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Identity coercion: an input of true returns true and an input of false returns false.
        /// </summary>
        private bool CoerceShowLanguageBar(bool value)
        {
            return value;
        }

        #endregion ShowLanguageBar

        #region AssetsDirectory

        /// <summary>
        /// String == compares characters, not references. Two separate string instances that both
        /// hold the same directory path therefore compare equal in this core's comparers.
        /// </summary>
        public string AssetsDirectoryProperty
        {
            get { return GetValue(AssetsDirectoryPropertyCore); }
            // Passes the path through CoerceAssetsDirectory before storing it, which in this file
            // leaves the path exactly as written.
            set { SetValue(AssetsDirectoryPropertyCore, value, null, CoerceAssetsDirectory); }
        }

        readonly BindablePropertyCore<string> AssetsDirectoryPropertyCore =
            new BindablePropertyCore<string>(false,
            static (m, p) => ref ((MainModel)m).AssetsDirectoryPropertyCore,
            static (m, p) => ref ((MainModel)m).AssetsDirectoryPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Does not trim, normalize, or check that the directory exists. A null path is stored as
        /// null, and null compares equal only to null.
        /// </summary>
        private string CoerceAssetsDirectory(string value)
        {
            return value;
        }

        #endregion AssetsDirectory

        #region StringsDirectory

        /// <summary>
        /// A second directory path, kept in a separate core. Setting it has no effect on
        /// AssetsDirectoryProperty, and the reverse holds too.
        /// </summary>
        public string StringsDirectoryProperty
        {
            get { return GetValue(StringsDirectoryPropertyCore); }
            // Coerces through CoerceStringsDirectory. Like every Coerce method in this file, it
            // hands back its argument untouched.
            set { SetValue(StringsDirectoryPropertyCore, value, null, CoerceStringsDirectory); }
        }

        readonly BindablePropertyCore<string> StringsDirectoryPropertyCore =
            new BindablePropertyCore<string>(false,
            static (m, p) => ref ((MainModel)m).StringsDirectoryPropertyCore,
            static (m, p) => ref ((MainModel)m).StringsDirectoryPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns value unchanged, so a path with a trailing separator and one without stay
        /// distinct strings. They also compare unequal under ==.
        /// </summary>
        private string CoerceStringsDirectory(string value)
        {
            return value;
        }

        #endregion StringsDirectory

        #region IntelApoCfg

        /// <summary>
        /// Holds the configuration object itself. Equality in its core is whatever == means for
        /// ApoCfg, which the comparers use as is.
        /// </summary>
        public _IntelApoCfgWinRT.ApoCfg IntelApoCfgProperty
        {
            get { return GetValue(IntelApoCfgPropertyCore); }
            // The object goes through CoerceIntelApoCfg unchanged. Assigning null is passed to
            // SetValue as null.
            set { SetValue(IntelApoCfgPropertyCore, value, null, CoerceIntelApoCfg); }
        }

        /// <summary>
        /// Same static-accessor pattern as the other cores. Only the type argument ApoCfg differs,
        /// and that type decides what the two == delegates compare.
        /// </summary>
        readonly BindablePropertyCore<_IntelApoCfgWinRT.ApoCfg> IntelApoCfgPropertyCore =
            new BindablePropertyCore<_IntelApoCfgWinRT.ApoCfg>(false,
            static (m, p) => ref ((MainModel)m).IntelApoCfgPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoCfgPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Performs no validation of the configuration; the value returns exactly as passed in.
        /// </summary>
        private _IntelApoCfgWinRT.ApoCfg CoerceIntelApoCfg(_IntelApoCfgWinRT.ApoCfg value)
        {
            return value;
        }

        #endregion IntelApoCfg

        #region IntelApoStatus

        /// <summary>
        /// An integer status code with no range limit in this file. Any int value, including
        /// negative values and zero, is passed through.
        /// </summary>
        public int IntelApoStatusProperty
        {
            get { return GetValue(IntelApoStatusPropertyCore); }
            // Example: assigning -5 calls CoerceIntelApoStatus(-5), which returns -5, and SetValue
            // then receives -5.
            set { SetValue(IntelApoStatusPropertyCore, value, null, CoerceIntelApoStatus); }
        }

        /// <summary>
        /// Int == compares by value. For example, 0 assigned over 0 compares equal, and 1 assigned
        /// over 0 compares unequal.
        /// </summary>
        readonly BindablePropertyCore<int> IntelApoStatusPropertyCore =
            new BindablePropertyCore<int>(false,
            static (m, p) => ref ((MainModel)m).IntelApoStatusPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoStatusPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Maps no codes to other codes. Whatever status the caller computes is what gets stored.
        /// </summary>
        private int CoerceIntelApoStatus(int value)
        {
            return value;
        }

        #endregion IntelApoStatus

        #region IntelApoStatusPendingAction

        /// <summary>
        /// Keeps a PendingAsyncAction alongside the status code in its own core. This file does not
        /// link the two values.
        /// </summary>
        public PendingAsyncAction IntelApoStatusPendingActionProperty
        {
            get { return GetValue(IntelApoStatusPendingActionPropertyCore); }
            // The action passes through CoerceIntelApoStatusPendingAction before it is stored.
            set { SetValue(IntelApoStatusPendingActionPropertyCore, value, null, CoerceIntelApoStatusPendingAction); }
        }

        /// <summary>
        /// The initializer is split across lines differently from its neighbors but takes the same
        /// five arguments in the same order.
        /// </summary>
        readonly BindablePropertyCore<PendingAsyncAction> IntelApoStatusPendingActionPropertyCore
            = new BindablePropertyCore<PendingAsyncAction>(false,
                static (m, p) => ref ((MainModel)m).IntelApoStatusPendingActionPropertyCore,
                static (m, p) => ref ((MainModel)m).IntelApoStatusPendingActionPropertyCore.Inner,
                static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns the action unchanged, including null if a caller assigns null.
        /// </summary>
        private PendingAsyncAction CoerceIntelApoStatusPendingAction(PendingAsyncAction value)
        {
            return value;
        }

        #endregion IntelApoStatusPendingAction

        #region IsIntelApoStatusOk

        /// <summary>
        /// Stored independently of IsIntelApoStatusFailedProperty and IntelApoStatusProperty.
        /// Nothing in this file keeps the Ok and Failed flags from both being true or both being
        /// false.
        /// </summary>
        public bool IsIntelApoStatusOkProperty
        {
            get { return GetValue(IsIntelApoStatusOkPropertyCore); }
            // Writes go through CoerceIsIntelApoStatusOk, which keeps the flag as given.
            set { SetValue(IsIntelApoStatusOkPropertyCore, value, null, CoerceIsIntelApoStatusOk); }
        }

        readonly BindablePropertyCore<bool> IsIntelApoStatusOkPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IsIntelApoStatusOkPropertyCore,
            static (m, p) => ref ((MainModel)m).IsIntelApoStatusOkPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Identity coercion, so the flag is never forced to agree with the status code.
        /// </summary>
        private bool CoerceIsIntelApoStatusOk(bool value)
        {
            return value;
        }

        #endregion IsIntelApoStatusOk

        #region IsIntelApoStatusFailed

        /// <summary>
        /// The counterpart flag to IsIntelApoStatusOkProperty. Each has its own core, so each must
        /// be set on its own.
        /// </summary>
        public bool IsIntelApoStatusFailedProperty
        {
            get { return GetValue(IsIntelApoStatusFailedPropertyCore); }
            // Coerces through CoerceIsIntelApoStatusFailed before storing. That method returns its
            // input as is.
            set { SetValue(IsIntelApoStatusFailedPropertyCore, value, null, CoerceIsIntelApoStatusFailed); }
        }

        readonly BindablePropertyCore<bool> IsIntelApoStatusFailedPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IsIntelApoStatusFailedPropertyCore,
            static (m, p) => ref ((MainModel)m).IsIntelApoStatusFailedPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Both true and false pass through unchanged.
        /// </summary>
        private bool CoerceIsIntelApoStatusFailed(bool value)
        {
            return value;
        }

        #endregion IsIntelApoStatusFailed

        #region IntelApoLastCallText

        /// <summary>
        /// Text is stored as the caller assigns it. Because the comparers use string ==, equal text
        /// from a new string instance compares equal to the stored text.
        /// </summary>
        public string IntelApoLastCallTextProperty
        {
            get { return GetValue(IntelApoLastCallTextPropertyCore); }
            // Routes the text through CoerceIntelApoLastCallText, which neither truncates nor
            // formats it.
            set { SetValue(IntelApoLastCallTextPropertyCore, value, null, CoerceIntelApoLastCallText); }
        }

        readonly BindablePropertyCore<string> IntelApoLastCallTextPropertyCore =
            new BindablePropertyCore<string>(false,
            static (m, p) => ref ((MainModel)m).IntelApoLastCallTextPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoLastCallTextPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns the text unchanged, with null and any length kept.
        /// </summary>
        private string CoerceIntelApoLastCallText(string value)
        {
            return value;
        }

        #endregion IntelApoLastCallText

        #region HasIntelApoCfg

        /// <summary>
        /// Set directly by callers. This file does not derive it from whether IntelApoCfgProperty
        /// holds an object.
        /// </summary>
        public bool HasIntelApoCfgProperty
        {
            get { return GetValue(HasIntelApoCfgPropertyCore); }
            // Goes through CoerceHasIntelApoCfg, which returns the flag unchanged.
            set { SetValue(HasIntelApoCfgPropertyCore, value, null, CoerceHasIntelApoCfg); }
        }

        readonly BindablePropertyCore<bool> HasIntelApoCfgPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).HasIntelApoCfgPropertyCore,
            static (m, p) => ref ((MainModel)m).HasIntelApoCfgPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Identity coercion, so a true flag can be stored while IntelApoCfgProperty is null.
        /// </summary>
        private bool CoerceHasIntelApoCfg(bool value)
        {
            return value;
        }

        #endregion HasIntelApoCfg

        #region IntelApoCanCommunicate

        /// <summary>
        /// A separate flag that this file neither computes nor checks against the status
        /// properties.
        /// </summary>
        public bool IntelApoCanCommunicateProperty
        {
            get { return GetValue(IntelApoCanCommunicatePropertyCore); }
            // Passes the flag through CoerceIntelApoCanCommunicate on the way to SetValue.
            set { SetValue(IntelApoCanCommunicatePropertyCore, value, null, CoerceIntelApoCanCommunicate); }
        }

        readonly BindablePropertyCore<bool> IntelApoCanCommunicatePropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IntelApoCanCommunicatePropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoCanCommunicatePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns value unchanged.
        /// </summary>
        private bool CoerceIntelApoCanCommunicate(bool value)
        {
            return value;
        }

        #endregion IntelApoCanCommunicate

        #region IntelApoInputEndpoints

        /// <summary>
        /// The comparers use == on IList&lt;string&gt;, which is reference equality. A new list
        /// with the same items compares unequal. Adding items to the stored list in place changes
        /// nothing that these comparers can see.
        /// </summary>
        public IList<string> IntelApoInputEndpointsProperty
        {
            get { return GetValue(IntelApoInputEndpointsPropertyCore); }
            // The list reference passes through CoerceIntelApoInputEndpoints and is stored as
            // given. This file makes no copy.
            set { SetValue(IntelApoInputEndpointsPropertyCore, value, null, CoerceIntelApoInputEndpoints); }
        }

        /// <summary>
        /// Same accessor pattern; here the equality delegates compare list references.
        /// </summary>
        readonly BindablePropertyCore<IList<string>> IntelApoInputEndpointsPropertyCore =
            new BindablePropertyCore<IList<string>>(false,
            static (m, p) => ref ((MainModel)m).IntelApoInputEndpointsPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoInputEndpointsPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns the same list reference that was passed in, whether it is null, empty, or holds
        /// duplicate entries.
        /// </summary>
        private IList<string> CoerceIntelApoInputEndpoints(IList<string> value)
        {
            return value;
        }

        #endregion IntelApoInputEndpoints

        #region IntelApoInputEndpoint

        /// <summary>
        /// A single endpoint string. This file does not check that it appears in
        /// IntelApoInputEndpointsProperty.
        /// </summary>
        public string IntelApoInputEndpointProperty
        {
            get { return GetValue(IntelApoInputEndpointPropertyCore); }
            // Coerces through CoerceIntelApoInputEndpoint, which keeps the string as written.
            set { SetValue(IntelApoInputEndpointPropertyCore, value, null, CoerceIntelApoInputEndpoint); }
        }

        readonly BindablePropertyCore<string> IntelApoInputEndpointPropertyCore =
            new BindablePropertyCore<string>(false,
            static (m, p) => ref ((MainModel)m).IntelApoInputEndpointPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoInputEndpointPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns value unchanged, so an endpoint not present in the list is still stored.
        /// </summary>
        private string CoerceIntelApoInputEndpoint(string value)
        {
            return value;
        }

        #endregion IntelApoInputEndpoint

        #region IntelApoCurrentProfile

        /// <summary>
        /// An enum value. Enum == compares the underlying numbers, so two variables holding the
        /// same member compare equal.
        /// </summary>
        public _IntelApoCfgWinRT.ProfileEnum IntelApoCurrentProfileProperty
        {
            get { return GetValue(IntelApoCurrentProfilePropertyCore); }
            // Passes through CoerceIntelApoCurrentProfile. An integer cast to ProfileEnum that
            // names no member is stored as well.
            set { SetValue(IntelApoCurrentProfilePropertyCore, value, null, CoerceIntelApoCurrentProfile); }
        }

        readonly BindablePropertyCore<_IntelApoCfgWinRT.ProfileEnum> IntelApoCurrentProfilePropertyCore =
            new BindablePropertyCore<_IntelApoCfgWinRT.ProfileEnum>(false,
            static (m, p) => ref ((MainModel)m).IntelApoCurrentProfilePropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoCurrentProfilePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Does not map or restrict profile values; the input comes straight back.
        /// </summary>
        private _IntelApoCfgWinRT.ProfileEnum CoerceIntelApoCurrentProfile(_IntelApoCfgWinRT.ProfileEnum value)
        {
            return value;
        }

        #endregion IntelApoCurrentProfile

        #region IntelApoDisableAllEffects

        /// <summary>
        /// A flag with its own core. This file does not tie it to the profile or to any effect
        /// flag.
        /// </summary>
        public bool IntelApoDisableAllEffectsProperty
        {
            get { return GetValue(IntelApoDisableAllEffectsPropertyCore); }
            // Goes through CoerceIntelApoDisableAllEffects, which returns the flag unchanged.
            set { SetValue(IntelApoDisableAllEffectsPropertyCore, value, null, CoerceIntelApoDisableAllEffects); }
        }

        readonly BindablePropertyCore<bool> IntelApoDisableAllEffectsPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IntelApoDisableAllEffectsPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoDisableAllEffectsPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Identity coercion.
        /// </summary>
        private bool CoerceIntelApoDisableAllEffects(bool value)
        {
            return value;
        }

        #endregion IntelApoDisableAllEffects

        #region IntelApoConferenceCallProfile

        /// <summary>
        /// Kept separately from IntelApoCurrentProfileProperty. Setting this flag does not change
        /// the stored profile enum in this file.
        /// </summary>
        public bool IntelApoConferenceCallProfileProperty
        {
            get { return GetValue(IntelApoConferenceCallProfilePropertyCore); }
            // Coerces through CoerceIntelApoConferenceCallProfile before SetValue.
            set { SetValue(IntelApoConferenceCallProfilePropertyCore, value, null, CoerceIntelApoConferenceCallProfile); }
        }

        readonly BindablePropertyCore<bool> IntelApoConferenceCallProfilePropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IntelApoConferenceCallProfilePropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoConferenceCallProfilePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private bool CoerceIntelApoConferenceCallProfile(bool value)
        {
            return value;
        }

        #endregion IntelApoConferenceCallProfile

        #region IntelApoDnsState

        /// <summary>
        /// An enum state kept apart from the bool IntelApoDnsOnProperty. This file keeps no mapping
        /// between the two.
        /// </summary>
        public _IntelApoCfgWinRT.DnsEnum IntelApoDnsStateProperty
        {
            get { return GetValue(IntelApoDnsStatePropertyCore); }
            // Passes through CoerceIntelApoDnsState unchanged before it is stored.
            set { SetValue(IntelApoDnsStatePropertyCore, value, null, CoerceIntelApoDnsState); }
        }

        readonly BindablePropertyCore<_IntelApoCfgWinRT.DnsEnum> IntelApoDnsStatePropertyCore =
            new BindablePropertyCore<_IntelApoCfgWinRT.DnsEnum>(false,
            static (m, p) => ref ((MainModel)m).IntelApoDnsStatePropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoDnsStatePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Does not restrict the value to named DnsEnum members.
        /// </summary>
        private _IntelApoCfgWinRT.DnsEnum CoerceIntelApoDnsState(_IntelApoCfgWinRT.DnsEnum value)
        {
            return value;
        }

        #endregion IntelApoDnsState

        #region IntelApoDnsOn

        /// <summary>
        /// A bool flag in its own core; it is not derived from IntelApoDnsStateProperty here.
        /// </summary>
        public bool IntelApoDnsOnProperty
        {
            get { return GetValue(IntelApoDnsOnPropertyCore); }
            // Routes through CoerceIntelApoDnsOn.
            set { SetValue(IntelApoDnsOnPropertyCore, value, null, CoerceIntelApoDnsOn); }
        }

        readonly BindablePropertyCore<bool> IntelApoDnsOnPropertyCore =
            new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IntelApoDnsOnPropertyCore,
            static (m, p) => ref ((MainModel)m).IntelApoDnsOnPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns value unchanged.
        /// </summary>
        private bool CoerceIntelApoDnsOn(bool value)
        {
            return value;
        }

        #endregion IntelApoDnsOn

        #region RTACapture

        /// <summary>
        /// Holds an RTACapture object. Its core compares with == for RTACapture, as written.
        /// </summary>
        public RTACapture RTACaptureProperty
        {
            get { return GetValue(RTACapturePropertyCore); }
            // The last setter in this file that passes a Coerce method. All later setters pass
            // none.
            set { SetValue(RTACapturePropertyCore, value, null, CoerceRTACapture); }
        }

        readonly BindablePropertyCore<RTACapture> RTACapturePropertyCore =
            new BindablePropertyCore<RTACapture>(false,
            static (m, p) => ref ((MainModel)m).RTACapturePropertyCore,
            static (m, p) => ref ((MainModel)m).RTACapturePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Returns the capture object as given.
        /// </summary>
        private RTACapture CoerceRTACapture(RTACapture value)
        {
            return value;
        }

        #endregion RTACapture

        /// <summary>
        /// Unlike the properties above, this has no Coerce method. The setter passes the core, the
        /// value, and null.
        /// </summary>
        public bool IsPowerOnProperty
        {
            get { return GetValue(IsPowerOnPropertyCore); }
            // Three arguments only: null fills the third position and no coercion delegate
            // follows.
            set { SetValue(IsPowerOnPropertyCore, value, null);}
        }

        /// <summary>
        /// Same five constructor arguments as the other cores, with the two == delegates on
        /// separate lines.
        /// </summary>
        readonly BindablePropertyCore<bool> IsPowerOnPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IsPowerOnPropertyCore,
            static (m, p) => ref ((MainModel)m).IsPowerOnPropertyCore.Inner,
            static (a, b) => a == b,
            static (a, b) => a == b);



        /// <summary>
        /// Written with the two-argument SetValue, the form every property below this point also
        /// uses.
        /// </summary>
        public bool EnableInputProperty
        {
            get { return GetValue(EnableInputPropertyCore); }
            set { SetValue(EnableInputPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> EnableInputPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).EnableInputPropertyCore,
            static (m, p) => ref ((MainModel)m).EnableInputPropertyCore.Inner,
            static (a, b) => a == b,
            static (a, b) => a == b);

        /// <summary>
        /// Stored independently of EnableInputProperty. This file sets neither flag from the other.
        /// </summary>
        public bool DisableInputProperty
        {
            get { return GetValue(DisableInputPropertyCore); }
            set { SetValue(DisableInputPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> DisableInputPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).DisableInputPropertyCore,
            static (m, p) => ref ((MainModel)m).DisableInputPropertyCore.Inner,
            static (a, b) => a == b,
            static (a, b) => a == b);

        /// <summary>
        /// Paired by name with PowerButton1_IsUncheckedProperty, but each flag has its own core and
        /// is set on its own.
        /// </summary>
        public bool PowerButton1_IsCheckedProperty
        {
            get { return GetValue(PowerButton1_IsCheckedPropertyCore); }
            set { SetValue(PowerButton1_IsCheckedPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> PowerButton1_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).PowerButton1_IsCheckedPropertyCore,
            static (m, p) => ref ((MainModel)m).PowerButton1_IsCheckedPropertyCore.Inner,
            static (a, b) => a == b,
            static (a, b) => a == b);

        /// <summary>
        /// Not computed as the negation of PowerButton1_IsCheckedProperty in this file.
        /// </summary>
        public bool PowerButton1_IsUncheckedProperty
        {
            get { return GetValue(PowerButton1_IsUncheckedPropertyCore); }
            set { SetValue(PowerButton1_IsUncheckedPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> PowerButton1_IsUncheckedPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).PowerButton1_IsUncheckedPropertyCore,
            static (m, p) => ref ((MainModel)m).PowerButton1_IsUncheckedPropertyCore.Inner,
            static (a, b) => a == b,
            static (a, b) => a == b);

        /// <summary>
        /// A bool passed straight to SetValue with no coercion.
        /// </summary>
        public bool EQSlider_IsEnabledProperty
        {
            get { return GetValue(EQSlider_IsEnabledPropertyCore); }
            set { SetValue(EQSlider_IsEnabledPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> EQSlider_IsEnabledPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).EQSlider_IsEnabledPropertyCore,
            static (m, p) => ref ((MainModel)m).EQSlider_IsEnabledPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Kept separately from TabButtonEQ_Disabled_IsVisibleProperty. Nothing here makes the two
        /// flags exclusive.
        /// </summary>
        public bool TabButtonEQ_IsVisibleProperty
        {
            get { return GetValue(TabButtonEQ_IsVisiblePropertyCore); }
            set { SetValue(TabButtonEQ_IsVisiblePropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabButtonEQ_IsVisiblePropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_IsVisiblePropertyCore,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_IsVisiblePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Its own core; setting it leaves TabButtonEQ_IsVisibleProperty unchanged.
        /// </summary>
        public bool TabButtonEQ_Disabled_IsVisibleProperty
        {
            get { return GetValue(TabButtonEQ_Disabled_IsVisiblePropertyCore); }
            set { SetValue(TabButtonEQ_Disabled_IsVisiblePropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabButtonEQ_Disabled_IsVisiblePropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_Disabled_IsVisiblePropertyCore,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Independent of TabButtonInput_Disabled_IsVisibleProperty.
        /// </summary>
        public bool TabButtonInput_IsVisibleProperty
        {
            get { return GetValue(TabButtonInput_IsVisiblePropertyCore); }
            set { SetValue(TabButtonInput_IsVisiblePropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabButtonInput_IsVisiblePropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabButtonInput_IsVisiblePropertyCore,
            static (m, p) => ref ((MainModel)m).TabButtonInput_IsVisiblePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A separate core with the same constructor arguments, indented one space further.
        /// </summary>
        public bool TabButtonInput_Disabled_IsVisibleProperty
        {
            get { return GetValue(TabButtonInput_Disabled_IsVisiblePropertyCore); }
            set { SetValue(TabButtonInput_Disabled_IsVisiblePropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabButtonInput_Disabled_IsVisiblePropertyCore = new BindablePropertyCore<bool>(false,
             static (m, p) => ref ((MainModel)m).TabButtonInput_Disabled_IsVisiblePropertyCore,
             static (m, p) => ref ((MainModel)m).TabButtonInput_Disabled_IsVisiblePropertyCore.Inner,
             static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A plain bool with the two-argument setter.
        /// </summary>
        public bool EnableInputRTAProperty
        {
            get { return GetValue(EnableInputRTAPropertyCore); }
            set { SetValue(EnableInputRTAPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> EnableInputRTAPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).EnableInputRTAPropertyCore,
            static (m, p) => ref ((MainModel)m).EnableInputRTAPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Not derived from RTACaptureProperty or RecordRTAProperty in this file.
        /// </summary>
        public bool IsCapturingRTAProperty
        {
            get { return GetValue(IsCapturingRTAPropertyCore); }
            set { SetValue(IsCapturingRTAPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> IsCapturingRTAPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).IsCapturingRTAPropertyCore,
            static (m, p) => ref ((MainModel)m).IsCapturingRTAPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A bool stored without coercion.
        /// </summary>
        public bool SpectralIndicator_IsVisibleProperty
        {
            get { return GetValue(SpectralIndicator_IsVisiblePropertyCore); }
            set { SetValue(SpectralIndicator_IsVisiblePropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> SpectralIndicator_IsVisiblePropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).SpectralIndicator_IsVisiblePropertyCore,
            static (m, p) => ref ((MainModel)m).SpectralIndicator_IsVisiblePropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A bool stored without coercion.
        /// </summary>
        public bool LevelMeter_IsEnabledProperty
        {
            get { return GetValue(LevelMeter_IsEnabledPropertyCore); }
            set { SetValue(LevelMeter_IsEnabledPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> LevelMeter_IsEnabledPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).LevelMeter_IsEnabledPropertyCore,
            static (m, p) => ref ((MainModel)m).LevelMeter_IsEnabledPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// String == applies, so the same version text in a new string instance compares equal.
        /// </summary>
        public string VersionNumberTextProperty
        {
            get { return GetValue(VersionNumberTextPropertyCore); }
            set { SetValue(VersionNumberTextPropertyCore, value); }
        }

        readonly BindablePropertyCore<string> VersionNumberTextPropertyCore = new BindablePropertyCore<string>(false,
            static (m, p) => ref ((MainModel)m).VersionNumberTextPropertyCore,
            static (m, p) => ref ((MainModel)m).VersionNumberTextPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Holds its own text, separate from VersionNumberTextProperty and VersionText2Property.
        /// </summary>
        public string VersionTextProperty
        {
            get { return GetValue(VersionTextPropertyCore); }
            set { SetValue(VersionTextPropertyCore, value); }
        }

        readonly BindablePropertyCore<string> VersionTextPropertyCore = new BindablePropertyCore<string>(false,
             static (m, p) => ref ((MainModel)m).VersionTextPropertyCore,
             static (m, p) => ref ((MainModel)m).VersionTextPropertyCore.Inner,
             static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A third version string in its own core. None of the three version strings is built from
        /// the others here.
        /// </summary>
        public string VersionText2Property
        {
            get { return GetValue(VersionText2PropertyCore); }
            set { SetValue(VersionText2PropertyCore, value); }
        }

        readonly BindablePropertyCore<string> VersionText2PropertyCore = new BindablePropertyCore<string>(false, 
            static (m, p) => ref ((MainModel)m).VersionText2PropertyCore, 
            static (m, p) => ref ((MainModel)m).VersionText2PropertyCore.Inner, 
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A flag separate from EQSlider_IsEnabledProperty and the EQ tab flags.
        /// </summary>
        public bool EnableEQProperty
        {
            get { return GetValue(EnableEQPropertyCore); }
            set { SetValue(EnableEQPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> EnableEQPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).EnableEQPropertyCore,
            static (m, p) => ref ((MainModel)m).EnableEQPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Holds a TALLALIO.CRTA object, set with no coercion. Equality uses == for that type.
        /// </summary>
        public TALLALIO.CRTA RecordRTAProperty
        {
            get { return GetValue(RecordRTAPropertyCore); }
            set { SetValue(RecordRTAPropertyCore, value); }
        }

        readonly BindablePropertyCore<TALLALIO.CRTA> RecordRTAPropertyCore = new BindablePropertyCore<TALLALIO.CRTA>(false,
            static (m, p) => ref ((MainModel)m).RecordRTAPropertyCore, 
            static (m, p) => ref ((MainModel)m).RecordRTAPropertyCore.Inner, 
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Independent of TabButtonInput_IsCheckedProperty; nothing here unchecks one tab when the
        /// other is checked.
        /// </summary>
        public bool TabButtonEQ_IsCheckedProperty
        {
            get { return GetValue(TabButtonEQ_IsCheckedPropertyCore); }
            set { SetValue(TabButtonEQ_IsCheckedPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabButtonEQ_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_IsCheckedPropertyCore,
            static (m, p) => ref ((MainModel)m).TabButtonEQ_IsCheckedPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Its core follows directly on the next line, with both accessors on one line.
        /// </summary>
        public bool TabButtonInput_IsCheckedProperty
        {
            get { return GetValue(TabButtonInput_IsCheckedPropertyCore); }
            set { SetValue(TabButtonInput_IsCheckedPropertyCore, value); }
        }
        readonly BindablePropertyCore<bool> TabButtonInput_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabButtonInput_IsCheckedPropertyCore, static (m, p) => ref ((MainModel)m).TabButtonInput_IsCheckedPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Kept apart from TabOnOffSwitch_IsEnabledProperty, so the switch can be stored as checked
        /// while it is disabled.
        /// </summary>
        public bool TabOnOffSwitch_IsCheckedProperty
        {
            get { return GetValue(TabOnOffSwitch_IsCheckedPropertyCore); }
            set { SetValue(TabOnOffSwitch_IsCheckedPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabOnOffSwitch_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabOnOffSwitch_IsCheckedPropertyCore,
            static (m, p) => ref ((MainModel)m).TabOnOffSwitch_IsCheckedPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// A bool stored without coercion.
        /// </summary>
        public bool TabOnOffSwitch_IsEnabledProperty
        {
            get { return GetValue(TabOnOffSwitch_IsEnabledPropertyCore); }
            set { SetValue(TabOnOffSwitch_IsEnabledPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> TabOnOffSwitch_IsEnabledPropertyCore = new BindablePropertyCore<bool>(false,
            static (m, p) => ref ((MainModel)m).TabOnOffSwitch_IsEnabledPropertyCore,
            static (m, p) => ref ((MainModel)m).TabOnOffSwitch_IsEnabledPropertyCore.Inner,
            static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// Not kept exclusive with InputPersonalToggle_IsCheckedProperty by any code in this file.
        /// </summary>
        public bool InputConferenceToggle_IsCheckedProperty
        {
            get { return GetValue(InputConferenceToggle_IsCheckedPropertyCore); }
            set { SetValue(InputConferenceToggle_IsCheckedPropertyCore, value); }
        }

        readonly BindablePropertyCore<bool> InputConferenceToggle_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
           static (m, p) => ref ((MainModel)m).InputConferenceToggle_IsCheckedPropertyCore,
           static (m, p) => ref ((MainModel)m).InputConferenceToggle_IsCheckedPropertyCore.Inner,
           static (a, b) => a == b, static (a, b) => a == b);

        /// <summary>
        /// The last bindable property here. It uses the same two-argument set as the ones above it.
        /// </summary>
        public bool InputPersonalToggle_IsCheckedProperty
        {
            get { return GetValue(InputPersonalToggle_IsCheckedPropertyCore); }
            set { SetValue(InputPersonalToggle_IsCheckedPropertyCore, value); }
        }
        /// <summary>
        /// Same five constructor arguments as every other core, with deeper indentation.
        /// </summary>
        readonly BindablePropertyCore<bool> InputPersonalToggle_IsCheckedPropertyCore = new BindablePropertyCore<bool>(false,
                       static (m, p) => ref ((MainModel)m).InputPersonalToggle_IsCheckedPropertyCore,
                       static (m, p) => ref ((MainModel)m).InputPersonalToggle_IsCheckedPropertyCore.Inner,
                       static (a, b) => a == b, static (a, b) => a == b);

        #endregion Bindable Properties

        #endregion Member Variables
    }
}
