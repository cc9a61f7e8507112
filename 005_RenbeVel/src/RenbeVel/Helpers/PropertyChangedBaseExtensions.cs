/*
 * Assigns a property's backing field and raises the change notification for the caller's property
 * name only when the value actually differs; it returns whether it changed.
 */
using System.Runtime.CompilerServices;
using Caliburn.Micro;

namespace RenbeVel.Helpers
{
    public static class PropertyChangedBaseExtensions
    {
        public static bool Set<T>(this PropertyChangedBase propertyChangedBase, ref T oldValue, T newValue, [CallerMemberName]string propertyName = null)
        {
            if (object.Equals(oldValue, newValue)) { return false; }

            oldValue = newValue;
            propertyChangedBase.NotifyOfPropertyChange(propertyName);

            return true;
        }
    }
}
