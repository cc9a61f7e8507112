/*
 * Navigation summary card for user presence that exposes the shared lock, wake and
 * no-lock-on-presence models from the singleton manager. Its title resource key, detail view name
 * and icon go to the base class constructor. The feature properties forward both get and set to
 * the manager. Assigning one of them here therefore replaces the manager's object for every other
 * view model that reads it.
 */
using ContextSensingClient;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Regions;
using UserPresenceMgr.Interfaces;
using UserPresenceMgr.Models;

namespace UserPresenceMgr.ViewModels
{
    public class UserPresenceSummaryViewModel : NavBaseSummaryViewModel
    {
        private const string CARD_TITLE_STRING = "UserPresenceTitleString";
        private const string DETAIL_CARD_NAME = "UserPresenceView";
        private const IconType CARD_ICON_TYPE = IconType.UserPresence;
        private readonly IUserPresenceManager _userPresenceManager;
        public bool Summary => true;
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
     
        public UserPresenceSummaryViewModel(IRegionManager regionMgr, IUserPresenceManager userPresenceManager,
            ICustomResourceManager resourceManager)
            : base(regionMgr, resourceManager, CARD_TITLE_STRING, DETAIL_CARD_NAME, CARD_ICON_TYPE)
        {
            _userPresenceManager = userPresenceManager;
        }
    }
}
