/*
 * Attribute, applicable to any target, with AllMembers and Conditional flags.
 */
using System;
using System.Linq;

namespace My.Foundation
{
    [AttributeUsage(AttributeTargets.All)]
    internal  sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
