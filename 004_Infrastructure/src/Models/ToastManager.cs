/*
 * Shows a three-part toast through the compat notification manager and routes every activation to
 * one shared, replaceable callback.
 */
using Microsoft.Toolkit.Uwp.Notifications;
using System;

namespace Infrastructure.Models
{
    public static class ToastManager
    {
        private static Action<ToastNotificationActivatedEventArgsCompat> activatedCallback;

        /// <summary>
        /// A null onActivated leaves any earlier callback in place. A non-null one also receives
        /// clicks on toasts that were shown before it.
        /// </summary>
        public static void ShowToastNotification(string title, string message, int id, Action<ToastNotificationActivatedEventArgsCompat> onActivated)
        {
            if (onActivated != null)
            {
                // A single handler is attached with the first callback and forwards to the most
                // recent one.
                if (activatedCallback == null)
                {
                    ToastNotificationManagerCompat.OnActivated += (ToastNotificationActivatedEventArgsCompat a) =>
                    {
                        activatedCallback(a);
                    };
                }
                activatedCallback = onActivated;
            }

            new ToastContentBuilder()
                .AddArgument("id", id)
                .AddText(title)
                .AddText(message)
                .Show();
        }
    }
}
