using System;

namespace Brinenia.Framework.Android.Runtime
{
    /// <summary>
    /// Attribute for use by the Android linker
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.All)]
    internal sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// AllMembers keeps every member of the marked type, not only the type itself.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }

}
