/*
 * Forwards clipboard calls, keyed by format string, to the IAppClipboard stored in Clipboard.
 */
namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
	internal class AppClipboard
	{
		/// <summary>
		/// Must be assigned before any call, because every method here dereferences it directly.
		/// </summary>
		public static IAppClipboard Clipboard;

		public static void Clear()
		{
			Clipboard.Clear();
		}

		public static object GetData(string Format)
		{
			return Clipboard.GetData(Format);
		}

		public static void SetData(string Format, object Data)
		{
			Clipboard.SetData(Format, Data);
		}

		public static bool ContainsData(string Format)
		{
			return Clipboard.ContainsData(Format);
		}
    }
}
