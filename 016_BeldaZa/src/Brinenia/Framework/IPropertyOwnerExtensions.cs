/*
 * Walks an IPropertyOwner's bindable properties, reading both the current value and the new value,
 * and reports every property whose value has exactly the searched runtime type. Values that are
 * themselves property owners are searched recursively. Each result reads "OwnerTypeName:
 * PropertyName.Value" or ".NewValue". The shared HashSet stops owners from being visited twice, so
 * cycles end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	internal static class IPropertyOwnerExtensions
	{
		private static IEnumerable<string> _FindTypeReferences(IPropertyOwner Owner, Type Type, HashSet<IPropertyOwner> ObservedPropertyOwner)
		{
			if (!ObservedPropertyOwner.Contains(Owner))
			{
				ObservedPropertyOwner.Add(Owner);
				foreach (IBindableProperty Property in Owner.TypeInfo.Properties)
				{
					object Value = Property.GetValue(Owner);
					if (Value != null)
					{
						Type type = Value.GetType();
						// This is an exact type match: a value of a subclass of Type is not
						// reported, and it is not searched unless it is an IPropertyOwner.
						if (type == Type)
						{
							yield return Owner.GetType().Name + ": " + Property.Name + ".Value";
						}
						else if (typeof(IPropertyOwner).IsAssignableFrom(type))
						{
							foreach (string item in _FindTypeReferences((IPropertyOwner)Value, Type, ObservedPropertyOwner))
							{
								yield return item;
							}
						}
					}
					object NewValue = Property.GetNewValue(Owner);
					if (NewValue != null)
					{
						Type type = NewValue.GetType();
						if (type == Type)
						{
							yield return Owner.GetType().Name + ": " + Property.Name + ".NewValue";
						}
						else if (typeof(IPropertyOwner).IsAssignableFrom(type))
						{
							foreach (string item in _FindTypeReferences((IPropertyOwner)NewValue, Type, ObservedPropertyOwner))
							{
								yield return item;
							}
						}
					}
				}
			}
		}

		public static string[] FindTypeReferences(this IPropertyOwner Owner, Type Type)
		{
			// ToArray forces the lazy iterator, so the whole walk runs here with a fresh visited
			// set.
			return _FindTypeReferences(Owner, Type, new HashSet<IPropertyOwner>()).ToArray();
		}
	}
}
