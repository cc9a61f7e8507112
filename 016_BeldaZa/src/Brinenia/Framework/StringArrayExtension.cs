/*
 * Returns the first index whose element equals String by value, or -1; a null element matches a
 * null String.
 */
using System;

namespace Brinenia.Framework
{
	internal static class StringArrayExtension
	{
		public static int IndexOf(this string[] StringArray, string String)
		{
			for (int i = 0; i < StringArray.Length; i++)
			{
				if (StringArray[i] == String)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
