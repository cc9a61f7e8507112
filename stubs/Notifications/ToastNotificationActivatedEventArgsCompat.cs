// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastNotificationActivatedEventArgsCompat (the
// toast-notification library): the arguments of a clicked toast.
namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastNotificationActivatedEventArgsCompat
    {
        public string Argument { get; set; }
    }
}
