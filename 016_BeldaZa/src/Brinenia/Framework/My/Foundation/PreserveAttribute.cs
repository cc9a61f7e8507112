using System;

namespace Brinenia.Framework.My.Foundation
{
	//
	// This can be used to preserve members
	// from being removed from the assemblies
	// 
	
	[AttributeUsageAttribute (AttributeTargets.All)]
	internal sealed class PreserveAttribute : Attribute {
		/// <summary>
		/// Same shape as the Android attribute, so one type can carry both markers.
		/// </summary>
		public bool AllMembers, Conditional;
	}
}
