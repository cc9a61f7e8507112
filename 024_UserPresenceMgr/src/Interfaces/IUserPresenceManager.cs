/*
 * Exposes whether the service is available, along with the bindable lock, wake and
 * no-lock-on-presence settings models.
 */
using UserPresenceMgr.Models;

namespace UserPresenceMgr.Interfaces
{
	public interface IUserPresenceManager
	{
		bool ServiceAvailable { get; }

		LockFeatureData LockFeatures { get; set; }

		WakeFeatureData WakeFeatures { get; set; }

		NoLockOnPresenceFeatureData NoLockOnPresenceFeatures { get; set; }
	}
}
