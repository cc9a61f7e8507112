/*
 * Detail page view model that exposes the same three feature models as the summary cards. It
 * forwards get and set to the singleton manager, so changes made here act on the objects the cards
 * read. Apart from the manager reference it holds no state of its own. Summary returns false here
 * and true in both summary view models.
 */
using ContextSensingClient;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Events;
using Prism.Regions;
using UserPresenceMgr.Interfaces;
using UserPresenceMgr.Models;

namespace UserPresenceMgr.ViewModels
{
    public class UserPresenceViewModel : BaseDetailViewModel
    {
        private const IconType ICON_TYPE = IconType.UserPresence;
        private readonly IUserPresenceManager _userPresenceManager;

        public bool Summary => false;
        public LockFeatureData LockFeatures
        {
            get => _userPresenceManager.LockFeatures;
            set => _userPresenceManager.LockFeatures = value;
        }

        public WakeFeatureData WakeFeatures
        {
            get => _userPresenceManager.WakeFeatures;
            set => _userPresenceManager.WakeFeatures = value;
        }

        public NoLockOnPresenceFeatureData NoLockOnPresenceFeatures
        {
            get => _userPresenceManager.NoLockOnPresenceFeatures;
            set => _userPresenceManager.NoLockOnPresenceFeatures = value;
        }

        public UserPresenceViewModel(IUserPresenceManager userPresenceManager, ICustomResourceManager resourceManager) : base(resourceManager, IconType.UserPresence)
        {
            _userPresenceManager = userPresenceManager;
        }
    }
}
