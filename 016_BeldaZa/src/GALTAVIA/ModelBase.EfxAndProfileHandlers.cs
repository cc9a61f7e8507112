/*
 * Connects the scene view model to its EFX view model and drives the profile dialogs. When EFX is
 * set, ModelBase_EFXSet mirrors EFX's EQ and user-parameter collections into wrapper view models
 * and subscribes the handlers below; ModelBase_EFXReset detaches those collections and removes the
 * same handlers, so the two lists must be kept in step. Profile and content-type lists are
 * attached when a string provider is set and detached when it is reset, because their display text
 * is localized through it. The remaining handlers flip the *_IsVisible flags that show the about,
 * new, edit, delete and reset dialogs, and pass confirmed actions and input providers on to EFX.
 */
using Brinenia.Framework;
using System.Xml.Serialization;
using TALLALIO;
using System.Linq;
using System;
using System.Text;
using System.ComponentModel;

namespace GALTAVIA
{
    //Modelview scene object
    partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        /// <summary>
        /// Runs when EFX is reset and undoes ModelBase_EFXSet: it detaches both mirrored
        /// collections and unsubscribes every handler that method added. EFX is still read here to
        /// name the collections being detached. Any handler added to ModelBase_EFXSet needs a
        /// matching removal here, or it would stay subscribed after EFX goes away.
        /// </summary>
        [BindableResetHandler(nameof(EFX), nameof(IPropertyOwner.PropertyReset), Tag = typeof(ModelBase))]
        private void ModelBase_EFXReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            StringProviderSet -= ModelBase_StringProviderSet;
            StringProviderReset -= ModelBase_StringProviderReset;
            EQViewModels.Detach(EFX.EQViewModels);
            EQViewModels.ItemRemoved -= EQViewModels_ItemRemoved;
            EQViewModels.ItemAdded -= EQViewModels_ItemAdded;
            UserParamViewModels.Detach(EFX.UserParamViewModels);
            UserParamViewModels.ItemRemoved -= UserParamViewModels_ItemRemoved;
            UserParamViewModels.ItemAdded -= UserParamViewModels_ItemAdded;
            UserProfileNameSet -= ModelBase_UserProfileNameSet;
            UserProfileSet -= ModelBase_UserProfileSet;
            EditProfileDelete_ClickTriggered -= ModelBase_EditProfileDelete_ClickTriggered;
            DeleteProfileYes_ClickTriggered -= ModelBase_DeleteProfileYes_ClickTriggered;
            DeleteProfileNo_ClickTriggered -= ModelBase_DeleteProfileNo_ClickTriggered;
            ResetProfileYes_ClickTriggered -= ModelBase_ResetProfileYes_ClickTriggered;
            ResetProfileNo_ClickTriggered -= ModelBase_ResetProfileNo_ClickTriggered;
            ResetAllYes_ClickTriggered -= ModelBase_ResetAllYes_ClickTriggered;
            ResetAllNo_ClickTriggered -= ModelBase_ResetAllNo_ClickTriggered;
            KeyInputProviderSet -= ModelBase_KeyInputProviderSet;
            KeyInputProviderReset -= ModelBase_KeyInputProviderReset;
            IdleProviderSet -= ModelBase_IdleProviderSet;
            IdleProviderReset -= ModelBase_IdleProviderReset;
            MainProfileMenu_ItemClickTriggered -= ModelBase_MainProfileMenu_ItemClickTriggered;
            MainProfileMenu_AddItemClickTriggered -= ModelBase_MainProfileMenu_AddItemClickTriggered;
            MainProfileMenu_EditItemClickTriggered -= ModelBase_MainProfileMenu_EditItemClickTriggered;
            MainProfileMenu_EditItemClick2Triggered -= ModelBase_MainProfileMenu_EditItemClick2Triggered;
            ResetProfile_ClickTriggered -= ModelBase_ResetProfile_ClickTriggered;
            ResetAll_ClickTriggered -= ModelBase_ResetAll_ClickTriggered;
            About_ClickTriggered -= ModelBase_About_ClickTriggered;
            AboutOk_ClickTriggered -= ModelBase_AboutOk_ClickTriggered;
            NewProfileCancel_ClickTriggered -= ModelBase_NewProfileCancel_ClickTriggered;
            NewProfileOk_ClickTriggered -= ModelBase_NewProfileOk_ClickTriggered;
            EditProfileCancel_ClickTriggered -= ModelBase_EditProfileCancel_ClickTriggered;
            EditProfileOk_ClickTriggered -= ModelBase_EditProfileOk_ClickTriggered;
        }
        /// <summary>
        /// Runs when EFX is set. The mirrored collections are matched item by item on the wrapped
        /// SECOMNUW_UserParamViewModel reference, and new items become fresh EQViewModel or
        /// UserParamViewModel wrappers. The ItemAdded and ItemRemoved handlers are hooked after
        /// Attach, so items mirrored by Attach itself are not reindexed through them. Because the
        /// handlers below are subscribed only from here until ModelBase_EFXReset, they can use EFX
        /// without a null check.
        /// </summary>
        [BindableHandler(nameof(EFX), nameof(IPropertyOwner.PropertySet), Tag = typeof(ModelBase))]
        private void ModelBase_EFXSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            StringProviderReset += ModelBase_StringProviderReset;
            StringProviderSet += ModelBase_StringProviderSet;
            _EQViewModels.Attach(EFX.EQViewModels,
                (s, t) => s == t?.SECOMNUW_UserParamViewModel,
                s => new EQViewModel() { SECOMNUW_UserParamViewModel = s });
            EQViewModels.ItemRemoved += EQViewModels_ItemRemoved;
            EQViewModels.ItemAdded += EQViewModels_ItemAdded;
            UserParamViewModels.Attach(EFX.UserParamViewModels,
                (s, t) => s == t?.SECOMNUW_UserParamViewModel,
                s => new UserParamViewModel() { SECOMNUW_UserParamViewModel = s });
            UserParamViewModels.ItemRemoved += UserParamViewModels_ItemRemoved;
            UserParamViewModels.ItemAdded += UserParamViewModels_ItemAdded;
            UserProfileNameSet += ModelBase_UserProfileNameSet;
            UserProfileSet += ModelBase_UserProfileSet;
            EditProfileDelete_ClickTriggered += ModelBase_EditProfileDelete_ClickTriggered;
            DeleteProfileYes_ClickTriggered += ModelBase_DeleteProfileYes_ClickTriggered;
            DeleteProfileNo_ClickTriggered += ModelBase_DeleteProfileNo_ClickTriggered;
            ResetProfileYes_ClickTriggered += ModelBase_ResetProfileYes_ClickTriggered;
            ResetProfileNo_ClickTriggered += ModelBase_ResetProfileNo_ClickTriggered;
            ResetAllYes_ClickTriggered += ModelBase_ResetAllYes_ClickTriggered;
            ResetAllNo_ClickTriggered += ModelBase_ResetAllNo_ClickTriggered;
            KeyInputProviderReset += ModelBase_KeyInputProviderReset;
            KeyInputProviderSet += ModelBase_KeyInputProviderSet;
            IdleProviderReset += ModelBase_IdleProviderReset;
            IdleProviderSet += ModelBase_IdleProviderSet;
            MainProfileMenu_ItemClickTriggered += ModelBase_MainProfileMenu_ItemClickTriggered;
            MainProfileMenu_AddItemClickTriggered += ModelBase_MainProfileMenu_AddItemClickTriggered;
            MainProfileMenu_EditItemClickTriggered += ModelBase_MainProfileMenu_EditItemClickTriggered;
            MainProfileMenu_EditItemClick2Triggered += ModelBase_MainProfileMenu_EditItemClick2Triggered;
            ResetProfile_ClickTriggered += ModelBase_ResetProfile_ClickTriggered;
            ResetAll_ClickTriggered += ModelBase_ResetAll_ClickTriggered;
            About_ClickTriggered += ModelBase_About_ClickTriggered;
            AboutOk_ClickTriggered += ModelBase_AboutOk_ClickTriggered;
            NewProfileCancel_ClickTriggered += ModelBase_NewProfileCancel_ClickTriggered;
            NewProfileOk_ClickTriggered += ModelBase_NewProfileOk_ClickTriggered;
            EditProfileCancel_ClickTriggered += ModelBase_EditProfileCancel_ClickTriggered;
            EditProfileOk_ClickTriggered += ModelBase_EditProfileOk_ClickTriggered;
        }
        /// <summary>
        /// Any removal shifts the positions of later items, so all indexes are rebuilt.
        /// </summary>
        private void EQViewModels_ItemRemoved(BindableCollection<ModelBase, EQViewModel> EQViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            UpdateEQViewModelIndexes();
        }
        private void EQViewModels_ItemAdded(BindableCollection<ModelBase, EQViewModel> EQViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            UpdateEQViewModelIndexes();
        }
        /// <summary>
        /// Rewrites each wrapper's Index to its current position. For example, removing the middle
        /// one of three items leaves two items numbered 0 and 1.
        /// </summary>
        private void UpdateEQViewModelIndexes()
        {
            for (int i = 0; i < EQViewModels.Count; i++)
                _EQViewModels[i].Index = i;
        }
        private void UserParamViewModels_ItemRemoved(BindableCollection<ModelBase, UserParamViewModel> UserParamViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            UpdateUserParamViewModelIndexes();
        }
        private void UserParamViewModels_ItemAdded(BindableCollection<ModelBase, UserParamViewModel> UserParamViewModels, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            UpdateUserParamViewModelIndexes();
        }
        /// <summary>
        /// Same renumbering as UpdateEQViewModelIndexes, applied to the user-parameter wrappers.
        /// </summary>
        private void UpdateUserParamViewModelIndexes()
        {
            for (int i = 0; i < UserParamViewModels.Count; i++)
                _UserParamViewModels[i].Index = i;
        }

        /// <summary>
        /// Undoes ModelBase_StringProviderSet: the localized profile and content-type lists are
        /// detached, and the layout direction goes back to left-to-right.
        /// </summary>
        private void ModelBase_StringProviderReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            _UserProfiles.Detach(EFX.UserProfiles);
            _ContentTypes.Detach(EFX.ContentTypes);
            IsRightToLeftLanguage = false;
        }
        /// <summary>
        /// Copies the language direction, then mirrors EFX's profile and content-type names as
        /// wrapper objects matched by Name. Each wrapper gets a converter that decides what it
        /// shows as text.
        /// </summary>
        private void ModelBase_StringProviderSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            IsRightToLeftLanguage = StringProvider.IsRightToLeftLanguage;
            _UserProfiles.Attach(EFX.UserProfiles,
                (s, t) => t?.Name == s,
                s => new UserProfile(this, s) { ToStringConverter = p =>
                {
                    // Only the profile named "Default" is translated. Other profile names are
                    // shown exactly as the user typed them.
                    if (p == "Default")
                    {
                        var x = StringProvider.GetString(str_main_default);
                        // A null or empty lookup falls back to the English word, so the list never
                        // shows a blank entry.
                        return x != null && x != "" ? x : "Default";
                    }
                    return p;
                } });

            if (UserProfiles.Count > 0)
            {
                var x = UserProfiles[0].ToString();
            }

            _ContentTypes.Attach(EFX.ContentTypes,
                    (s, t) => t?.Name == s,
                    s => new ContentType(this, s) { ToStringConverter = m =>
                    {
                        // Maps each known mode name to its localized string, falling back to
                        // English when the lookup is null or empty.
                        switch (m)
                        {
                            case "Voice":
                                {
                                    var x = StringProvider.GetString(str_main_mode_voice);
                                    return x != null && x != "" ? x : "Voice";
                                }
                            case "Movie":
                                {
                                    var x = StringProvider.GetString(str_main_mode_movie);
                                    return x != null && x != "" ? x : "Movie";
                                }
                            case "Gaming":
                            {
                                var x = StringProvider.GetString(str_main_mode_gaming);
                                return x != null && x != "" ? x : "Gaming";
                            }
                            case "Off":
                            {
                                var x = StringProvider.GetString(str_main_mode_off);
                                return x != null && x != "" ? x : "Off";
                            }
                            // Any name not listed above, including "Music", is shown with the
                            // music string.
                            default:
                                {
                                    var x = StringProvider.GetString(str_main_mode_music);
                                    return x != null && x != "" ? x : "Music";
                                }
                        }
                    }
                    });
        }
        private void ModelBase_UserProfileNameSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
        }
        /// <summary>
        /// Keeps UserProfileName in step with the selected profile object.
        /// </summary>
        private void ModelBase_UserProfileSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UserProfileName = UserProfile.Name;
        }

        /// <summary>
        /// Swaps the edit dialog for the delete confirmation. The profile to delete is the one
        /// captured in EditProfileName_ProfileName when the edit dialog was opened.
        /// </summary>
        private void ModelBase_EditProfileDelete_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EditProfile_IsVisible = false;
            DeleteProfile_IsVisible = true;
        }
        /// <summary>
        /// Deletes the captured profile through the endpoint, then selects the profile whose name
        /// equals EFX.UserProfile. If no profile matches, FirstOrDefault yields null and the
        /// selection is cleared. Both dialogs end up hidden.
        /// </summary>
        private void ModelBase_DeleteProfileYes_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            DeleteProfile_IsVisible = false;
            EFX.APOEndpoint.DeleteUserProfile(EditProfileName_ProfileName);
            UserProfiles.CurrentItem = _UserProfiles.FirstOrDefault(p => p.Name == EFX.UserProfile);
            DeleteProfile_IsVisible = false;
            EditProfile_IsVisible = false;
        }
        /// <summary>
        /// Returns to the edit dialog only if the delete confirmation is actually showing, so a
        /// stray click cannot reopen the edit dialog.
        /// </summary>
        private void ModelBase_DeleteProfileNo_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            if (DeleteProfile_IsVisible)
            {
                DeleteProfile_IsVisible = false;
                EditProfile_IsVisible = true;
            }
        }
        private void ModelBase_ResetProfile_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetProfile_IsVisible = true;
        }
        /// <summary>
        /// Closes the confirmation before the reset, so it is already hidden when the reset runs.
        /// </summary>
        private void ModelBase_ResetProfileYes_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetProfile_IsVisible = false;
            ResetCurrentProfile();
        }
        /// <summary>
        /// Virtual so a derived model can change what a profile reset does. The null-conditional
        /// calls make it do nothing when EFX or its endpoint is absent.
        /// </summary>
        public virtual void ResetCurrentProfile()
        {
            EFX?.APOEndpoint?.ResetUserParameters();
        }
        private void ModelBase_ResetProfileNo_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetProfile_IsVisible = false;
        }
        private void ModelBase_ResetAll_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetAll_IsVisible = true;
        }
        private void ModelBase_ResetAllYes_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetAll_IsVisible = false;
            ResetAll();
        }
        /// <summary>
        /// Unlike ResetCurrentProfile, this calls ResetUserParameters on the EFX view model itself
        /// rather than on its endpoint. The local copy is read once, so the null check and the call
        /// use the same instance.
        /// </summary>
        public virtual void ResetAll()
        {
            ViewModel EFX = this.EFX;
            if (EFX != null)
            {
                EFX.ResetUserParameters();
            }
        }
        private void ModelBase_ResetAllNo_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ResetAll_IsVisible = false;
        }
        /// <summary>
        /// Forwards the provider to EFX: a reset clears EFX's provider, and a set (next handler)
        /// passes the current one on.
        /// </summary>
        private void ModelBase_KeyInputProviderReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EFX.KeyInputProvider = null;
        }
        private void ModelBase_KeyInputProviderSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EFX.KeyInputProvider = KeyInputProvider;
        }
        /// <summary>
        /// Same forwarding as the key input provider, for the idle provider.
        /// </summary>
        private void ModelBase_IdleProviderReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EFX.IdleProvider = null;
        }
        private void ModelBase_IdleProviderSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            EFX.IdleProvider = IdleProvider;
        }

        private void ModelBase_About_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            About_IsVisible = true;
        }
        private void ModelBase_AboutOk_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            About_IsVisible = false;
        }

        private void ModelBase_MainProfileMenu_ItemClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
        }
        /// <summary>
        /// Proposes the first free default alias, built from the localized word for "profile" (or
        /// "Profile" when there is none). For example, with aliases "Profile 1" and "Profile 2"
        /// taken, the loop tries 1 and then 2, and settles on "Profile 3" with i at 4. The proposal
        /// fills the new-profile text box before the dialog opens.
        /// </summary>
        private void ModelBase_MainProfileMenu_AddItemClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var x = StringProvider?.GetString(str_main_profile_lower_case);
            var y = x != null && x != "" ? x : "Profile";
            string NewProfileAlias = y + " 1";
            int i = 2;
            while (MainProfileMenu_ItemsSource.Any(p => p.Alias == NewProfileAlias))
            {
                NewProfileAlias = string.Format("{0} {1}", y, i);
                i++;
            }
            NewProfileAlias_Text = NewProfileAlias;
            NewProfile_IsVisible = true;
        }
        /// <summary>
        /// Uses the item whose edit button was clicked, or the selected item when there is none.
        /// Its Name is stored for later deletion, and its Alias is shown for editing. If both are
        /// null, the previous values stay and the dialog still opens.
        /// </summary>
        private void ModelBase_MainProfileMenu_EditItemClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var x = (UserProfile)MainProfileMenu_EditItemClick ?? MainProfileMenu_SelectedItem;
            if (x != null)
            {
                EditProfileName_ProfileName = x.Name;
                EditProfileName_ProfileAlias = x.Alias;
                EditProfileName_Text = EditProfileName_ProfileAlias;
            }
            EditProfile_IsVisible = true;
        }
        /// <summary>
        /// Same as ModelBase_MainProfileMenu_EditItemClickTriggered, bound to the second edit
        /// trigger.
        /// </summary>
        private void ModelBase_MainProfileMenu_EditItemClick2Triggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var x = (UserProfile)MainProfileMenu_EditItemClick ?? MainProfileMenu_SelectedItem;
            if (x != null)
            {
                EditProfileName_ProfileName = x.Name;
                EditProfileName_ProfileAlias = x.Alias;
                EditProfileName_Text = EditProfileName_ProfileAlias;
            }
            EditProfile_IsVisible = true;
        }
        /// <summary>
        /// Selects the list entry at the position of EFX.UserProfile within EFX.UserProfiles. When
        /// EFX or its profile is null, the current index is negated, so 2 becomes -2 and fails the
        /// range check, which leaves CurrentItem unchanged. An index of 0 stays 0, however, and
        /// then selects the first entry. A name that IndexOf cannot find gives -1, which also keeps
        /// the current item.
        /// </summary>
        private void UpdateUserProfilesCurrentItem()
        {
            UserProfiles.CurrentItemIndex = EFX != null && EFX.UserProfile != null ? EFX.UserProfiles.IndexOf(EFX.UserProfile) : -UserProfiles.CurrentItemIndex;

            UserProfiles.CurrentItem = UserProfiles.CurrentItemIndex >= 0 && UserProfiles.CurrentItemIndex < UserProfiles.Count ? UserProfiles[UserProfiles.CurrentItemIndex] : UserProfiles.CurrentItem;
        }
        /// <summary>
        /// Closes the new-profile dialog without creating anything. The proposed alias stays in
        /// NewProfileAlias_Text until the next add click replaces it.
        /// </summary>
        private void ModelBase_NewProfileCancel_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            NewProfile_IsVisible = false;
        }
    }
}
