using System.Linq;

namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    internal class PathEx
    {
        /// <summary>
        /// Normalizes a path for working with paths longer than the classic MAX_PATH limit. 
        /// </summary>
        public static string Normalize(string path)
        {
            // Slashes are swapped because the \\?\ prefix passes the path through without the
            // usual separator conversion.
            if (path.Contains('/'))
                path = path.Replace('/', '\\');

            // Paths already carrying the prefix are left as they are, so calling this twice
            // changes nothing.
            if (!path.StartsWith(@"\\?\"))
                path = @"\\?\" + path;

            return path;
        }
    }
}
