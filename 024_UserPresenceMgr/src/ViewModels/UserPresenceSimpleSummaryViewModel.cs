/*
 * Compact summary card that reduces the lock, wake and no-lock-on-presence settings to one enable
 * switch and one time-to-lock value. The feature objects come from the singleton manager, so edits
 * made here act on the same objects that other views bind to. Setters write through to those
 * models, whose own setters publish the requests. When UserPresenceSettingUpdatedEvent arrives,
 * UpdateValues recomputes the cached fields and raises the notifications.
 */
using ContextSensingClient;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Events;
using UserPresenceMgr.Events;
using UserPresenceMgr.Interfaces;
using UserPresenceMgr.Models;

namespace UserPresenceMgr.ViewModels
{
    public class UserPresenceSimpleSummaryViewModel : BaseSummaryViewModel
    {
        private const IconType CARD_ICON_TYPE = IconType.UserPresence;
        private readonly IUserPresenceManager _userPresenceManager;

        private const string ENABLE_PROPERTY = "Enable";
        private bool _enable;

        private const string TIME_TO_LOCK_PROPERTY = "TimeToLock";
        private int _timeToLock;

        private const string LOCK_VALUE_PROPERTY = "LockValue";

        public bool Summary => true;
        public bool ServiceAvailable => _userPresenceManager.ServiceAvailable;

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

        /// <summary>
        /// Writing sets all three external monitor flags to the same value. Reading returns a
        /// cached AND of the three, so it is true only while all of them are on.
        /// </summary>
        public bool Enable
        {
            get => _enable;
            set
            {
                LockFeatures.EnableLockWithExternalMonitor = value;
                WakeFeatures.EnableWakeWithExternalMonitor = value;
                NoLockOnPresenceFeatures.EnableNLoPWithExternalMonitor = value;
                SetProperty(ref _enable, value, ENABLE_PROPERTY);
            }
        }


        public int TimeToLock
        {
            get => _timeToLock;
            set
            {
                // Integer division: 60 gives a dimming interval of 5, and any value below 12 gives
                // 0.
                LockFeatures.DimmingInterval = (value / LockFeatures.DimmingDivisor);
                LockFeatures.LockAfterDimInterval = value;
                SetProperty(ref _timeToLock, value, TIME_TO_LOCK_PROPERTY);
                // LockValue depends on LockAfterDimInterval, which was just written, so its
                // binding has to be told to refresh.
                RaisePropertyChanged(LOCK_VALUE_PROPERTY);
            }
        }

        /// <summary>
        /// Sum of the two intervals, for example a pre-dim interval of 10 plus a lock-after-dim
        /// interval of 60 gives 70.
        /// </summary>
        public double LockValue => LockFeatures.PreDimInterval + LockFeatures.LockAfterDimInterval;



        public UserPresenceSimpleSummaryViewModel(IEventAggregator events,
            IUserPresenceManager userPresenceManager, ICustomResourceManager resourceManager) : base(resourceManager, IconType.UserPresence)
        {
            _userPresenceManager = userPresenceManager;
            // This is Prism's default subscription, which holds the handler through a weak
            // reference.
            events.GetEvent<UserPresenceSettingUpdatedEvent>().Subscribe(UpdateValues);
            _timeToLock = LockFeatures.LockAfterDimInterval;
            _enable = LockFeatures.EnableLockWithExternalMonitor && WakeFeatures.EnableWakeWithExternalMonitor &&
                      NoLockOnPresenceFeatures.EnableNLoPWithExternalMonitor;
        }

        /// <summary>
        /// _timeToLock is refreshed only for Lock updates. _enable spans three features, so it is
        /// recomputed for every feature type. All three notifications are raised in both cases.
        /// </summary>
        private void UpdateValues(FeatureType data)
        {
            if (data == FeatureType.Lock)
            {                
                _timeToLock = LockFeatures.LockAfterDimInterval;
            }

            _enable = LockFeatures.EnableLockWithExternalMonitor && WakeFeatures.EnableWakeWithExternalMonitor &&
                      NoLockOnPresenceFeatures.EnableNLoPWithExternalMonitor;
            RaisePropertyChanged(TIME_TO_LOCK_PROPERTY);
            RaisePropertyChanged(ENABLE_PROPERTY);
            RaisePropertyChanged(LOCK_VALUE_PROPERTY);
        }
    }
}
