/*
 * Builds the main model and wires its property handlers in layers, all hung off the UI-thread
 * dispatcher. The constructor only hooks the dispatcher set/reset pair; setting the dispatcher
 * attaches the next layer, and those handlers attach further ones (IntelApoCfg set adds the
 * input-endpoint handlers, which add the per-setting handlers; AssetsDirectory changes re-add the
 * StringsDirectory handlers, which add the SelectedLanguage handler). A language change finds a
 * resource file and loads it into the StringProvider. Input toggles map onto two boolean
 * properties, and a change to one of them sends a setter call to IntelApoCfg, records the call
 * text and status, then re-reads the state on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using _IntelApoCfgWinRT;
using TALLALIO;

using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Overrides of ModelBase factory methods, so wherever the base uses them it gets the
        /// IAS-specific input and output device info types.
        /// </summary>
        protected override InputDeviceInfo CreateInputDeviceInfo() => new IASInputDeviceInfo();

        protected override OutputDeviceInfo CreateOutputDeviceInfo() => new IASOutputDeviceInfo();

        /// <summary>
        /// The field shares its name with the type; in the initializer Guid.NewGuid() resolves to
        /// System.Guid, giving each MainModel instance its own fresh value.
        /// </summary>
        private Guid Guid = Guid.NewGuid();
        public Dictionary<uint, (byte[] Data, SendParamFlags Flags)> NewParamData = new Dictionary<uint, (byte[] Data, SendParamFlags Flags)>();
        public Dictionary<uint, SEAPOENDPOINT_PARAM_INFO> SentParamInfos = new Dictionary<uint, SEAPOENDPOINT_PARAM_INFO>();

        public MainModel()
        {
            // Assigned through the DispatcherTimerEx type rather than an instance, so each
            // construction replaces the factory with an equivalent lambda that wraps the given
            // dispatcher in a DispatcherTimer.
            DispatcherTimerEx.CreateDispatcherTimer = (dp) =>
            {
                return new DispatcherTimer(dp);
            };

            base.IdleProvider = new IdleProvider();
            base.KeyInputProvider = new KeyInputProvider();

            // Only the dispatcher set/reset pair is hooked here; every other subscription waits
            // until a UI dispatcher exists, because those handlers queue work onto
            // UIThreadDispatcher.
            UIThreadDispatcherReset += MainModel_UIThreadDispatcherReset;
            UIThreadDispatcherSet += MainModel_UIThreadDispatcherSet;
        }

        /// <summary>
        /// Removes exactly the handlers that MainModel_UIThreadDispatcherSet adds; removing a
        /// delegate that is not attached is a no-op for C# events, so a reset without a prior set
        /// is harmless.
        /// </summary>
        private void MainModel_UIThreadDispatcherReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            AssetsDirectoryChanged -= MainModel_AssetsDirectoryChanged;
            AssetsDirectoryChanging -= MainModel_AssetsDirectoryChanging;

            AboutSupportLink_ClickTriggered -= MainModel_AboutSupportLink_ClickTriggered;

            IntelApoCfgReset -= MainModel_IntelApoCfgReset;
            IntelApoCfgSet -= MainModel_IntelApoCfgSet;

            EFXReset -= MainModel_EFXReset;
            EFXSet -= MainModel_EFXSet;

            TabButtonInput_IsCheckedReset -= MainModel_TabButtonInput_IsCheckedReset;
            TabButtonInput_IsCheckedSet -= MainModel_TabButtonInput_IsCheckedSet;
            EnableInputRTAChanged -= MainModel_EnableInputRTAChanged;

            IsLoadedReset -= MainModel_IsLoadedReset;
            IsLoadedSet -= MainModel_IsLoadedSet;

            // Undoes the Add in the set handler, so a later dispatcher set does not put the same
            // EFX view model in the list twice.
            EFXs.Clear();
        }

        private void MainModel_UIThreadDispatcherSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The EFX view model is the engine that hosts this model (it set EFX when it created
            // it); its "Off" content type is removed so it cannot be selected.
            ViewModel EFXViewModel = EFX;
            // APOType is set to "EFX" on the hosting view model before it is added to EFXs.
            EFXViewModel.APOType = "EFX";
            EFXViewModel.ContentTypes.Remove("Off");
            this.EFXs.Add(EFXViewModel);

            // Every action passed to ActionDispatcher is now marshalled onto UIThreadDispatcher at
            // Normal priority; the lambda captures this model, so it keeps using this instance's
            // dispatcher.
            ActionDispatcher.MainThreadActionInvoker = async (action) =>
            {
                await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Normal, delegate
                {
                    action();
                });

            };

            AssetsDirectoryChanging += MainModel_AssetsDirectoryChanging;
            AssetsDirectoryChanged += MainModel_AssetsDirectoryChanged;

            AboutSupportLink_ClickTriggered += MainModel_AboutSupportLink_ClickTriggered;

            IntelApoCfgReset += MainModel_IntelApoCfgReset;
            IntelApoCfgSet += MainModel_IntelApoCfgSet;

            EFXReset += MainModel_EFXReset;
            EFXSet += MainModel_EFXSet;

            TabButtonInput_IsCheckedReset += MainModel_TabButtonInput_IsCheckedReset;
            TabButtonInput_IsCheckedSet += MainModel_TabButtonInput_IsCheckedSet;
            EnableInputRTAChanged += MainModel_EnableInputRTAChanged;

            IsLoadedReset += MainModel_IsLoadedReset;
            IsLoadedSet += MainModel_IsLoadedSet;
        }

        /// <summary>
        /// Changing detaches the StringsDirectory handlers and Changed reattaches them, so across
        /// one change cycle the handlers end up attached exactly once.
        /// </summary>
        private void MainModel_AssetsDirectoryChanging(MainModel Owner, IBindableProperty Bindable, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            StringsDirectoryChanged -= MainModel_StringsDirectoryChanged;
            StringsDirectoryChanging -= MainModel_StringsDirectoryChanging;

        }

        private void MainModel_AssetsDirectoryChanged(MainModel Owner, IBindableProperty Bindable, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            StringsDirectoryChanging += MainModel_StringsDirectoryChanging;
            StringsDirectoryChanged += MainModel_StringsDirectoryChanged;
        }

        private void MainModel_StringsDirectoryChanging(MainModel Owner, IBindableProperty Bindable, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Uses the same test as the Changed handler, so the SelectedLanguage handler is only
            // added or removed while at least one of the two directories is set.
            if ((AssetsDirectory != null) || (StringsDirectory != null))
            {
                SelectedLanguageChanged -= MainModel_SelectedLanguageChanged;
            }
        }

        private void MainModel_StringsDirectoryChanged(MainModel Owner, IBindableProperty Bindable, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if ((AssetsDirectory != null) || (StringsDirectory != null))
            {
                SelectedLanguageChanged += MainModel_SelectedLanguageChanged;
            }
        }

        private void MainModel_IsLoadedReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
        }

        private void MainModel_IsLoadedSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
        }

        private void MainModel_SelectedLanguageChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // For example, SelectedLanguage "en-US" gives the file name "en-US_Resources.txt".
            string Language = (SelectedLanguage + "_" + "Resources.txt");

            // Attempt to use the app provided directory first
            string FilePath;
            if (StringsDirectory != null)
            {
                // Backslashes become forward slashes and a trailing slash is dropped before
                // joining, so "C:\App\Strings\" yields "C:/App/Strings/en-US_Resources.txt".
                FilePath = StringsDirectory.Replace('\\', '/').TrimEnd('/') + "/" + Language;
            }
            else if (AssetsDirectory != null)
            {
                FilePath = AssetsDirectory.Replace('\\', '/').TrimEnd('/') + "/" + "Strings" + "/" + Language;
            }
            else
            {
                FilePath = "Assets/Strings/" + Language;
            }

            if (!Path.IsPathRooted(FilePath))
            {
                FilePath = FilePath.TrimStart('/');
            }

            // Fallback to bundled strings
            string Folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace('\\', '/').TrimEnd('/');
            bool IsPathRooted = Path.IsPathRooted(FilePath);
            // Relative paths are resolved against the folder of the executing assembly, not the
            // process working directory.
            string FilePathFull = IsPathRooted ? FilePath : Folder + "/" + FilePath;

            if (!IsPathRooted && !File.Exists(FilePathFull))
            {
                // The search starts at index 1, so the first segment is dropped once:
                // "Assets/Strings/en-US_Resources.txt" finds '/' at 6 and becomes
                // "Strings/en-US_Resources.txt". A path with no further '/' is left unchanged.
                int Index = FilePath.IndexOf('/', 1);
                if (Index > 0)
                {
                    FilePath = FilePath.Substring(Index + 1);
                }

                // IsPathRooted is always false inside this branch, so this rebuilds the full path
                // from the assembly folder and the shortened path; it is not checked again until
                // the File.Exists below.
                FilePathFull = IsPathRooted ? FilePath : Folder + "/" + FilePath;
            }

            // If neither candidate file exists the stream is null, using accepts null, and nothing
            // is loaded: StringProvider and IsRightToLeftLanguage keep their previous values.
            using (Stream ContentStream = File.Exists(FilePathFull) ? File.OpenRead(FilePathFull) : null)
            {
                if (ContentStream != null)
                {
                    using (StreamReader Reader = new StreamReader(ContentStream))
                    {
                        // Malformed XML makes XElement.Load throw, and nothing in this handler
                        // catches it.
                        XElement Document = XElement.Load(Reader);
                        Dictionary<string, string> StringMap = new Dictionary<string, string>();

                        // Expects resx-style entries, each a data element with a name attribute
                        // and a value child. A missing attribute or child gives null and throws on
                        // .Value; a repeated name keeps the last value because the indexer
                        // overwrites.
                        foreach (XElement Element in Document.Elements("data"))
                        {
                            StringMap[Element.Attribute("name").Value] = Element.Element("value").Value;
                        }

                        // new CultureInfo throws CultureNotFoundException for a name the system
                        // does not know, so SelectedLanguage must be a valid culture name for the
                        // strings to load.
                        IsRightToLeftLanguage = new System.Globalization.CultureInfo(SelectedLanguage).TextInfo.IsRightToLeft;
                        // The lookup closes over StringMap and returns an empty string for unknown
                        // names instead of throwing, so missing translations show as blank text.
                        StringProvider = new StringProvider(new StringMapper(delegate (string name)
                        {
                            string str;
                            if (!StringMap.TryGetValue(name, out str))
                            {
                                return "";
                            }

                            return str;
                        }), new System.Globalization.CultureInfo(SelectedLanguage).TextInfo.IsRightToLeft);
                    }
                }
            }
        }

        /// <summary>
        /// Together with the set handler below, this links the endpoint handlers to IntelApoCfg:
        /// they are only attached while a config object is set.
        /// </summary>
        private void MainModel_IntelApoCfgReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoInputEndpointSet -= MainModel_IntelApoInputEndpointSet;
            IntelApoInputEndpointReset -= MainModel_IntelApoInputEndpointReset;
        }

        private void MainModel_IntelApoCfgSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoInputEndpointReset += MainModel_IntelApoInputEndpointReset;
            IntelApoInputEndpointSet += MainModel_IntelApoInputEndpointSet;
        }

        private void MainModel_IntelApoCanCommunicateReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoCanCommunicateSet -= MainModel_IntelApoCanCommunicateSet;
            IntelApoCanCommunicateReset -= MainModel_IntelApoCanCommunicateReset;
        }

        private void MainModel_IntelApoCanCommunicateSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoCanCommunicateReset += MainModel_IntelApoCanCommunicateReset;
            IntelApoCanCommunicateSet += MainModel_IntelApoCanCommunicateSet;
        }

        /// <summary>
        /// Detaches the same nine handlers that the set handler attaches, keeping the two lists in
        /// step; any handler added to one list must also be added to the other.
        /// </summary>
        private void MainModel_IntelApoInputEndpointReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoDisableAllEffectsChanged -= MainModel_IntelApoDisableAllEffectsChanged;
            IntelApoCurrentProfileChanged -= MainModel_IntelApoCurrentProfileChanged;
            InputPersonalToggle_IsCheckedSet -= MainModel_InputPersonalToggle_IsCheckedSet;
            InputConferenceToggle_IsCheckedSet -= MainModel_InputConferenceToggle_IsCheckedSet;
            IntelApoConferenceCallProfileChanged -= MainModel_IntelApoConferenceCallProfileChanged;
            IntelApoDnsStateChanged -= MainModel_IntelApoDnsStateChanged;
            InputDnsOffToggle_IsCheckedSet -= MainModel_InputDnsOffToggle_IsCheckedSet;
            InputDnsOnToggle_IsCheckedSet -= MainModel_InputDnsOnToggle_IsCheckedSet;
            IntelApoDnsOnChanged -= MainModel_IntelApoDnsOnChanged;
        }

        private void MainModel_IntelApoInputEndpointSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            IntelApoDisableAllEffectsChanged += MainModel_IntelApoDisableAllEffectsChanged;
            IntelApoCurrentProfileChanged += MainModel_IntelApoCurrentProfileChanged;
            InputPersonalToggle_IsCheckedSet += MainModel_InputPersonalToggle_IsCheckedSet;
            InputConferenceToggle_IsCheckedSet += MainModel_InputConferenceToggle_IsCheckedSet;
            IntelApoConferenceCallProfileChanged += MainModel_IntelApoConferenceCallProfileChanged;
            IntelApoDnsStateChanged += MainModel_IntelApoDnsStateChanged;
            InputDnsOffToggle_IsCheckedSet += MainModel_InputDnsOffToggle_IsCheckedSet;
            InputDnsOnToggle_IsCheckedSet += MainModel_InputDnsOnToggle_IsCheckedSet;
            IntelApoDnsOnChanged += MainModel_IntelApoDnsOnChanged;
        }

        /// <summary>
        /// async void: the setter call runs synchronously on the calling thread and only the
        /// read-back is queued. Only ValueChange triggers a device call, so other call reasons
        /// leave the device alone.
        /// </summary>
        private async void MainModel_IntelApoDisableAllEffectsChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                int Status = 0;
                try
                {
                    // The catch takes every exception and ExceptionToErrorCode turns it into a
                    // status, so the finally always records a result such as
                    // "IntelApo.SetDisableAllEffectsState(<endpoint>, True, out: 0)".
                    IntelApoCfg.SetDisableAllEffectsState(IntelApoInputEndpoint, IntelApoDisableAllEffects, out Status);
                }
                catch (Exception e)
                {
                    Status = ExceptionToErrorCode(e);
                }
                finally
                {
                    IntelApoLastCallText = String.Format("IntelApo.SetDisableAllEffectsState({0}, {1}, out: {2})", IntelApoInputEndpoint, IntelApoDisableAllEffects, Status);
                    IntelApoStatus = Status;
                }

                // The read-back runs at Low priority and overwrites IntelApoLastCallText and
                // IntelApoStatus with the getter's result, so after it completes the status shown
                // is the get call's, not the set call's.
                await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Low, delegate
                {
                    UpdateIntelApoDisableAllEffects();
                });
            }
        }

        private void MainModel_IntelApoCurrentProfileChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                // Profile is a plain value, not flags: only ConferenceCall counts as conference,
                // the same test as in UpdateIntelApoCurrentProfile.
                IntelApoConferenceCallProfile = (IntelApoCurrentProfile == ProfileEnum.ConferenceCall);
            }
        }

        /// <summary>
        /// The toggle does not call the device; it sets the boolean, and when that value changes
        /// MainModel_IntelApoConferenceCallProfileChanged sends it.
        /// </summary>
        private void MainModel_InputPersonalToggle_IsCheckedSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                IntelApoConferenceCallProfile = false;
            }
        }

        /// <summary>
        /// Mirror of the personal toggle: checking the conference toggle requests the conference
        /// profile through the same boolean.
        /// </summary>
        private void MainModel_InputConferenceToggle_IsCheckedSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                IntelApoConferenceCallProfile = true;
            }
        }

        private async void MainModel_IntelApoConferenceCallProfileChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                int Status = 0;
                try
                {
                    // Sends the boolean as it stands, whether a toggle or a profile change set it.
                    IntelApoCfg.SetConferenceCallProfile(IntelApoInputEndpoint, IntelApoConferenceCallProfile, out Status);
                }
                catch (Exception e)
                {
                    Status = ExceptionToErrorCode(e);
                }
                finally
                {
                    IntelApoLastCallText = String.Format("IntelApo.SetConferenceCallProfile({0}, {1}, out: {2})", IntelApoInputEndpoint, IntelApoConferenceCallProfile, Status);
                    IntelApoStatus = Status;
                }

                await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Low, delegate
                {
                    UpdateIntelApoCurrentProfile();
                });
                // Restores the setter's status after the read-back has written the getter's, so
                // IntelApoStatus reports the set call while IntelApoLastCallText still shows the
                // GetCurrentProfile call. The disable-all-effects handler does not do this.
                IntelApoStatus = Status;
            }
        }

        private void MainModel_IntelApoDnsStateChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                // As with the profile, only On counts as on, as in UpdateApoIntelDnsState.
                IntelApoDnsOn = (IntelApoDnsState == DnsEnum.On);
            }
        }

        /// <summary>
        /// Like the profile toggles, the DNS toggles only set IntelApoDnsOn, and the DnsOn changed
        /// handler sends the value to the device.
        /// </summary>
        private void MainModel_InputDnsOffToggle_IsCheckedSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                IntelApoDnsOn = false;
            }
        }

        private void MainModel_InputDnsOnToggle_IsCheckedSet(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                IntelApoDnsOn = true;
            }
        }

        /// <summary>
        /// Follows the same set, record, read back and restore-status order as the conference
        /// profile handler, with UpdateApoIntelDnsState as the read-back.
        /// </summary>
        private async void MainModel_IntelApoDnsOnChanged(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (CallReason == PropertyHandlerCallReason.ValueChange)
            {
                int Status = 0;
                try
                {
                    IntelApoCfg.SetDnsState(IntelApoInputEndpoint, IntelApoDnsOn, out Status);
                }
                catch (Exception e)
                {
                    Status = ExceptionToErrorCode(e);
                }
                finally
                {
                    IntelApoLastCallText = String.Format("IntelApo.SetDnsState({0}, {1}, out: {2})", IntelApoInputEndpoint, IntelApoDnsOn, Status);
                    IntelApoStatus = Status;
                }

                await UIThreadDispatcher.RunAsync(UIThreadDispatcherPriority.Low, delegate
                {
                    UpdateApoIntelDnsState();
                });
                // As in the profile handler, this puts back the setter's status in place of the
                // status the read-back wrote.
                IntelApoStatus = Status;
            }
        }

        /// <summary>
        /// Reads the current state from the device. If the getter throws, IntelApoDisableAllEffects
        /// keeps its old value and only the status and call text change.
        /// </summary>
        private void UpdateIntelApoDisableAllEffects()
        {
            int Status = 0;
            try
            {
                IntelApoDisableAllEffects = IntelApoCfg.GetDisableAllEffectsState(IntelApoInputEndpoint, out Status);
            }
            catch (Exception e)
            {
                Status = ExceptionToErrorCode(e);
            }
            finally
            {
                IntelApoLastCallText = String.Format("IntelApo.GetDisableAllEffectsState({0}, out: {1})", IntelApoInputEndpoint, Status);
                IntelApoStatus = Status;
            }
        }

        private void UpdateIntelApoCurrentProfile()
        {
            int Status = 0;
            try
            {
                // If GetCurrentProfile throws, neither the profile nor the derived conference flag
                // is updated, so the two stay consistent with each other.
                IntelApoCurrentProfile = IntelApoCfg.GetCurrentProfile(IntelApoInputEndpoint, out Status);
                IntelApoConferenceCallProfile = (IntelApoCurrentProfile == ProfileEnum.ConferenceCall);
            }
            catch (Exception e)
            {
                Status = ExceptionToErrorCode(e);
            }
            finally
            {
                IntelApoLastCallText = String.Format("IntelApo.GetCurrentProfile({0}, out: {1})", IntelApoInputEndpoint, Status);
                IntelApoStatus = Status;
            }
        }

        private void UpdateApoIntelDnsState()
        {
            int Status = 0;
            try
            {
                // The derived IntelApoDnsOn is set only after a successful read, so an exception
                // leaves both the DNS state and the flag as they were.
                IntelApoDnsState = IntelApoCfg.GetDnsState(IntelApoInputEndpoint, out Status);
                IntelApoDnsOn = (IntelApoDnsState == DnsEnum.On);
            }
            catch (Exception e)
            {
                Status = ExceptionToErrorCode(e);
            }
            finally
            {
                IntelApoLastCallText = String.Format("IntelApo.GetDnsState({0}, out: {1})", IntelApoInputEndpoint, Status);
                IntelApoStatus = Status;
            }
        }

        /// <summary>
        /// Detaches the output-device and string-provider handlers, then clears IntelApoCfg. Until
        /// a new config object is set, any IntelApo call made through the handlers above throws,
        /// and their catch blocks turn that into an error status.
        /// </summary>
        private void MainModel_EFXReset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            OutputMediaDeviceInfoSet -= MainModel_OutputMediaDeviceInfoSet;
            OutputMediaDeviceInfoReset -= MainModel_OutputMediaDeviceInfoReset;

            StringProviderSet -= MainModel_StringProviderSet;
            StringProviderReset -= MainModel_StringProviderReset;

            IntelApoCfg = null;
        }


    }
}
