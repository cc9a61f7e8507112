// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastNotificationManagerCompat, its OnActivated
// delegate and its History (the toast-notification library). Only the members the program calls.
// Without the Windows notification platform no toast is ever activated and the history is empty.
namespace Microsoft.Toolkit.Uwp.Notifications
{
    public delegate void OnActivated(ToastNotificationActivatedEventArgsCompat e);

    public static class ToastNotificationManagerCompat
    {
        public static event OnActivated OnActivated;

        public static ToastNotificationHistoryCompat History { get; } = new ToastNotificationHistoryCompat();
    }

    public class ToastNotificationHistoryCompat
    {
        public void Clear()
        {
        }
    }
}
