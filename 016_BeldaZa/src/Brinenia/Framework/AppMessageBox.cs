/*
 * Forwards each Show overload to the IAppMessageBox in MessageBox, while ActiveMessageBoxCount
 * counts how many Show calls are currently in progress.
 */
namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
	internal class AppMessageBox
	{
		/// <summary>
		/// Each Show increments this before forwarding and decrements it in a finally block, so it
		/// returns to its prior value even if the call throws, and a nonzero value means a message
		/// box call, possibly nested, has not yet returned.
		/// </summary>
		public static int ActiveMessageBoxCount = 0;
		public static IAppMessageBox MessageBox;

        public static AppMessageBoxResult Show(string messageBoxText)
        {
			try
			{
				ActiveMessageBoxCount++;
				return MessageBox.Show(messageBoxText);
			}
			finally
			{
				ActiveMessageBoxCount--;
			}
        }

        public static AppMessageBoxResult Show(string messageBoxText, string caption)
        {
			try
			{
				ActiveMessageBoxCount++;
				return MessageBox.Show(messageBoxText, caption);
			}
			finally
			{
				ActiveMessageBoxCount--;
			}
		}

		public static AppMessageBoxResult Show(string messageBoxText, string caption, AppMessageBoxButton button)
		{
			try
			{
				ActiveMessageBoxCount++;
				return MessageBox.Show(messageBoxText, caption, button);
			}
			finally
			{
				ActiveMessageBoxCount--;
			}
		}

		public static AppMessageBoxResult Show(string messageBoxText, string caption, AppMessageBoxButton button, AppMessageBoxImage icon)
		{
			try
			{
				ActiveMessageBoxCount++;
				return MessageBox.Show(messageBoxText, caption, button, icon);
			}
			finally
			{
				ActiveMessageBoxCount--;
			}
		}
	}
}
