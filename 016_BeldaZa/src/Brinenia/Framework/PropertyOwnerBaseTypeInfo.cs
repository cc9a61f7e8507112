/*
 * Holds per-type metadata for property owners: the owner's type, its bindable properties as a list
 * and by name, and its attached properties. The public collections are filled by callers, and the
 * explicit interface members expose the same instances as read-only views. Nothing here keeps
 * PropertyByName and Properties in step, so whoever fills them must add each property to both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class PropertyOwnerBaseTypeInfo : IPropertyOwnerBaseTypeInfo
	{
		public readonly Type Type;

		public readonly Dictionary<string, IBindableProperty> PropertyByName = new Dictionary<string, IBindableProperty>();

		public readonly List<IBindableProperty> Properties = new List<IBindableProperty>();

		public readonly List<BindableProperty<object>> AttachedProperties = new List<BindableProperty<object>>();

		Type IPropertyOwnerBaseTypeInfo.Type
		{
			get
			{
				return Type;
			}
		}

		IReadOnlyDictionary<string, IBindableProperty> IPropertyOwnerBaseTypeInfo.PropertyByName
		{
			get
			{
				return PropertyByName;
			}
		}

		IReadOnlyList<IBindableProperty> IPropertyOwnerBaseTypeInfo.Properties
		{
			get
			{
				return Properties;
			}
		}

		IReadOnlyList<IBindableProperty> IPropertyOwnerBaseTypeInfo.AttachedProperties
		{
			get
			{
				return AttachedProperties;
			}
		}

		public PropertyOwnerBaseTypeInfo(Type Type)
		{
			this.Type = Type;
		}
	}
}
