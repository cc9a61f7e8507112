/*
 * Reads and writes per-endpoint audio effect properties on capture devices through
 * MainModel.EFX.APOAPI: a disable-all-effects flag, an on/off switch and a profile selector. The
 * constructor decodes the packed 64-bit OS version and, from build 22000 on, routes the switch and
 * profile calls through the variants that also take FxPropertyStoreCtxGUID. ListEndpoints turns
 * capture device IDs into the endpoint strings that the get and set methods expect. Each get or
 * set method sets status to 0 when APOAPI exists and to -1 when it does not; the getters also set
 * -1 when the read returns null.
 */
using BeldaZa;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Windows.Devices.Enumeration;
using Windows.Media.Devices;
using Windows.System.Profile;

namespace _IntelApoCfgWinRT
{
    internal sealed class ApoCfg
    {
        /// <summary>
        /// GetDnsState returns this when no value can be read; it keeps its default, DnsEnum.Off.
        /// </summary>
        DnsEnum Dns;

        MainModel MainModel;
        /// <summary>
        /// GetCurrentProfile returns this when no value can be read; a successful read yields only
        /// Headset or ConferenceCall, never Voice.
        /// </summary>
        private ProfileEnum Profile = ProfileEnum.Voice;
        /// <summary>
        /// Group 1 covers the whole match: four dot-separated hex runs in braces, a dot, then five
        /// dash-separated hex runs in braces.
        /// </summary>
        private readonly System.Text.RegularExpressions.Regex rxEndpointEd = new System.Text.RegularExpressions.Regex(@"({[0-9a-fA-F]+\.[0-9a-fA-F]+\.[0-9a-fA-F]+\.[0-9a-fA-F]+}\.{[0-9a-fA-F]+-[0-9a-fA-F]+-[0-9a-fA-F]+-[0-9a-fA-F]+-[0-9a-fA-F]+})");

        private readonly Guid DisableAllEffectsGuid = new Guid("{1da5d803-d492-4edd-8c23-e0c0ffee7f0e}");
        private readonly int DisableAllEffectsId = 5;

        private readonly Guid FxPropertyStoreCtxGUID = new Guid("{9150BAF2-B024-47D1-913B-8586F8202AB8}");


        bool UseGetFxPropertyValue2 = false;     // Enable for GetFxPropertyValue operations with FxPropertyStoreCtxGUID
        #region Dns GUIDs 
        private readonly Guid DnsOnOffGuid = new Guid("{cebecd49-7ebb-4dac-9e86-8a2572d4bfe5}");        // EffectGUID
        private readonly int DnsOnOffId = 120;       // EffectUID

        /// <summary>
        /// This is the same GUID as DnsOnOffGuid, so the two properties differ only by id, 121
        /// versus 120.
        /// </summary>
        private readonly Guid ConferenceCallProfileGuid = new Guid("{cebecd49-7ebb-4dac-9e86-8a2572d4bfe5}");
        private readonly int ConferenceCallProfileId = 121;
        #endregion
        public ApoCfg(MainModel MainModel)
        {
            // The version string is a decimal 64-bit number with 16 bits per part, and ulong.Parse
            // throws if it is not numeric.
            WinVersion = ulong.Parse(AnalyticsInfo.VersionInfo.DeviceFamilyVersion);
            WinVersionMajor = (WinVersion & 0xFFFF000000000000ul) >> 48;
            WinVersionMinor = (WinVersion & 0xFFFF00000000ul) >> 32;
            WinVersionBuild = (WinVersion & 0xFFFF0000ul) >> 16;
            WinVersionRevision = WinVersion & 0xFFFFul;
            WinVersionStr = string.Format("{0}.{1}.{2}.{3}", WinVersionMajor, WinVersionMinor, WinVersionBuild, WinVersionRevision);
            // Packing puts the major part in the highest bits, so one numeric comparison orders
            // versions. For example, 10.0.22000.0 packs to (10<<48)|(22000<<16) =
            // 2814751208898560, and any build from 22000 up passes.
            if (WinVersion >= ToWinVersion(10, 0, 22000, 0))
            {
                UseGetFxPropertyValue2 = true;
            }
            this.MainModel = MainModel;
        }

        // Current Windows Version (WinVerMajor:WinVerMinor:WinVerBuild:WinVerRevision)
        ulong WinVersion;
        ulong WinVersionMajor;
        ulong WinVersionMinor;
        ulong WinVersionBuild;
        ulong WinVersionRevision;
        string WinVersionStr;
        /// <summary>
        /// Each part must fit in 16 bits, or it spills into the neighbouring field.
        /// </summary>
        private static ulong ToWinVersion(ulong WinVersionMajor, ulong WinVersionMinor, ulong WinVersionBuild, ulong WinVersionRevision)
        {
            return ((WinVersionMajor << 48) | (WinVersionMinor << 32) | (WinVersionBuild << 16) | (WinVersionRevision));
        }

        /// <summary>
        /// Collects group 1 of the match from each ID in MainModel.CaptureDeviceInformations. IDs
        /// that do not match are skipped, duplicates are kept, and status is always 0.
        /// </summary>
        public IList<String> ListEndpoints(out int status)
        {

            var selector = MediaDevice.GetAudioCaptureSelector();
            status = 0;
            IList<string> rEndpointsEd = new List<String>();
            foreach (var d in MainModel.CaptureDeviceInformations)
            {
                Match m = rxEndpointEd.Match(d.Id);
                if (m.Success)
                {
                    string endpointEd = m.Groups[1].Value;
                    rEndpointsEd.Add(endpointEd);
                }
            }
            return rEndpointsEd;
        }

        /// <summary>
        /// Any nonzero stored value counts as disabled (true). The result is unboxed as uint, so
        /// the API must return a boxed uint.
        /// </summary>
        public bool GetDisableAllEffectsState(string endpoint, out int status)
        {
            status = 0;
            if (MainModel.EFX?.APOAPI != null)
            {
                // This always uses the plain GetFxPropertyValue, whatever the OS version.
                var RetVal = MainModel.EFX.APOAPI.GetFxPropertyValue(endpoint, DisableAllEffectsGuid, DisableAllEffectsId);
                if (RetVal != null)
                {
                    if ((uint)RetVal == 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            status = -1;
            return false;
        }

        /// <summary>
        /// Writes 1 or 0 and returns the API's result. Status stays 0 even when that result is
        /// false.
        /// </summary>
        public bool SetDisableAllEffectsState(string endpoint, bool value, out int status)
        {
            status = 0;
            if (MainModel.EFX?.APOAPI != null)
            {
                return MainModel.EFX.APOAPI.SetFxPropertyValue(endpoint, DisableAllEffectsGuid, DisableAllEffectsId, (uint)(value == true ? 1 : 0));
            }
            status = -1;
            return false;
        }


        /// <summary>
        /// Only a stored value of 1 maps to On; every other value maps to Off.
        /// </summary>
        public DnsEnum GetDnsState(string endpoint, out int status)
        {

            status = 0;
            if (MainModel.EFX?.APOAPI != null)
            {
                // 22xxx requires different GetFxPropertyValue2() in some cases
                object RetVal = UseGetFxPropertyValue2 ? MainModel.EFX.APOAPI.GetFxPropertyValue2(endpoint, FxPropertyStoreCtxGUID, 0x0, DnsOnOffGuid, DnsOnOffId) :
                                                         MainModel.EFX.APOAPI.GetFxPropertyValue(endpoint, DnsOnOffGuid, DnsOnOffId);
                if (RetVal != null)
                {
                    if ((uint)RetVal != (uint)DnsEnum.On)
                    {
                        return DnsEnum.Off;
                    }
                    return DnsEnum.On;
                }
            }
            status = -1;
            return Dns;
        }

        /// <summary>
        /// The version flag picks SetFxPropertyValue or SetFxPropertyValue2 to match how
        /// GetDnsState reads. The written value is the DnsEnum number, 1 for on and 0 for off.
        /// </summary>
        public bool SetDnsState(string endpoint, bool value, out int status)
        {
            status = 0;
            if (MainModel.EFX?.APOAPI != null)
            {
                if (!UseGetFxPropertyValue2) // use GetFxPropertyValue() or GetFxPropertyValue2() 
                {
                    return MainModel.EFX.APOAPI.SetFxPropertyValue(endpoint, DnsOnOffGuid, DnsOnOffId, (uint)(value == true ? DnsEnum.On : DnsEnum.Off));
                }
                return MainModel.EFX.APOAPI.SetFxPropertyValue2(endpoint, FxPropertyStoreCtxGUID, 0x0, DnsOnOffGuid, DnsOnOffId, (uint)(value == true ? DnsEnum.On : DnsEnum.Off));
            }
            status = -1;
            return false;
        }
        /// <summary>
        /// A stored 1 maps to ConferenceCall and any other value to Headset.
        /// </summary>
        public ProfileEnum GetCurrentProfile(string endpoint, out int status)
        {
            status = 0;
            if (MainModel.EFX?.APOAPI != null)
            {
                object RetVal = UseGetFxPropertyValue2 ? MainModel.EFX.APOAPI.GetFxPropertyValue2(endpoint, FxPropertyStoreCtxGUID, 0x0, ConferenceCallProfileGuid, ConferenceCallProfileId) :
                                                         MainModel.EFX.APOAPI.GetFxPropertyValue(endpoint, ConferenceCallProfileGuid, ConferenceCallProfileId);
                if (RetVal != null)
                {
                    if ((uint)RetVal != 1)
                    {
                        return ProfileEnum.Headset;
                    }
                    return ProfileEnum.ConferenceCall;
                }
            }
            status = -1;
            return Profile;
        }

        /// <summary>
        /// Writes 1 to select the conference call profile and 0 otherwise, choosing the call by the
        /// version flag.
        /// </summary>
        public bool SetConferenceCallProfile(string endpoint, bool value, out int status)
        {
            status = 0;

            if (MainModel.EFX?.APOAPI != null)
            {
                if (!UseGetFxPropertyValue2)
                {
                    return MainModel.EFX.APOAPI.SetFxPropertyValue(endpoint, ConferenceCallProfileGuid, ConferenceCallProfileId, (uint)(value == true ? 1 : 0));
                }
                return MainModel.EFX.APOAPI.SetFxPropertyValue2(endpoint, FxPropertyStoreCtxGUID, 0x0, ConferenceCallProfileGuid, ConferenceCallProfileId, (uint)(value == true ? 1 : 0));
            }
            status = -1;
            return false;
        }

    }

    /// <summary>
    /// These numbers are the raw property values written and compared for the DnsOnOffId property.
    /// </summary>
    internal enum DnsEnum
    {
        Off  = 0,
        On   = 1  
    };

    /// <summary>
    /// Only Headset and ConferenceCall match values that GetCurrentProfile reads back; Voice serves
    /// only as its fallback.
    /// </summary>
    internal enum ProfileEnum
    {
        Headset = 0,
        ConferenceCall = 1,
        Voice = 2,
        Media = 3,
        Recommended = 4
    }

}
