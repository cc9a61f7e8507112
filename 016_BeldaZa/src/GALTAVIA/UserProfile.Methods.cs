/*
 * Keeps Alias, the text ToString returns, in step with Name, the converter and the alias table.
 * The handlers form a chain. A Name Set hooks the converter's change events. A converter change
 * hooks EndpointInfo's Set and Reset. An EndpointInfo Set hooks Set and Reset on
 * UserProfileAliases. Each Reset or Changing handler undoes the hook added by its partner. Only
 * the last stage calls UpdateAlias, which builds Alias from the table, the "GlobalProfile" rule
 * and the converter.
 */
namespace GALTAVIA
{
	using TALLALIO;
	using Brinenia.Framework;
	using System.Xml.Serialization;

	partial class UserProfile
	{
		public UserProfile(ModelBase Model, string Name)
		{
			this.Model = Model;
			this.Name = Name;
			// Alias starts as the raw Name, so ToString has a value before UpdateAlias first runs.
			this.Alias = this.Name;

			NameReset += UserProfile_NameReset;
			NameSet += UserProfile_NameSet;
		}

		private void UserProfile_NameReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ToStringConverterChanged -= UserProfile_ToStringConverterChanged;
			ToStringConverterChanging -= UserProfile_ToStringConverterChanging;
		}

		private void UserProfile_NameSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ToStringConverterChanging += UserProfile_ToStringConverterChanging;
			ToStringConverterChanged += UserProfile_ToStringConverterChanged;
		}

		/// <summary>
		/// Removing on Changing and adding back on Changed keeps the EndpointInfo hooks from piling
		/// up across repeated converter changes.
		/// </summary>
		private void UserProfile_ToStringConverterChanging(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			EndpointInfoSet -= UserProfile_EndpointInfoSet;
			EndpointInfoReset -= UserProfile_EndpointInfoReset;
		}

		private void UserProfile_ToStringConverterChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			EndpointInfoReset += UserProfile_EndpointInfoReset;
			EndpointInfoSet += UserProfile_EndpointInfoSet;
		}

		private void UserProfile_EndpointInfoReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfileAliasesSet -= UserProfile_UserProfileAliasesSet;
			UserProfileAliasesReset -= UserProfile_UserProfileAliasesReset;
		}

		private void UserProfile_EndpointInfoSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfileAliasesReset += UserProfile_UserProfileAliasesReset;
			UserProfileAliasesSet += UserProfile_UserProfileAliasesSet;
		}

		private void UserProfile_UserProfileAliasesReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UpdateAlias();
		}

		private void UserProfile_UserProfileAliasesSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UpdateAlias();
		}

		private void UpdateAlias()
		{
			string value;

			// Reads the table from EndpointInfo directly. A null table falls back to Name;
			// EndpointInfo itself must be set here.
			if (EndpointInfo.UserProfileAliases == null || !EndpointInfo.UserProfileAliases.TryGetValue(Name, out value))
			{
				value = Name;
			}

			// The check comes after the lookup, so a table entry whose value is "GlobalProfile"
			// also shows as "Default". For example, Name "GlobalProfile" with no entry gives
			// "Default", and then the converter, if any, runs on "Default".
			if (value == "GlobalProfile")
			{
				value = "Default";
			}

			if (ToStringConverter != null)
			{
				value = ToStringConverter(value);
			}

			Alias = value;
		}

		public void Dispose()
		{
		}

		public override string ToString()
		{
			return Alias;
		}
	}
}
