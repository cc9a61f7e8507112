using System.Collections.Generic;
using MelbeLio.AppSettingsService;

namespace MelbeLio.SupportedFeatures
{
	/// <summary>
	/// Client that exposes SupportedFeatures
	/// </summary>
	public class FeatureClient
	{
		/// <summary>
		/// Get interface status from Service
		/// </summary>
		/// <returns></returns>
		public List<Feature> GetSupportedFeatures()
		{
			// The endpoint comes from configuration through the parameterless ClientBase
			// constructor.
			AppSettingsServiceProxy client = new AppSettingsServiceProxy();
			try
			{
				return new List<Feature>(client.GetSupportedFeatures());
			}
			catch (System.Exception)
			{
				// Any failure yields an empty list, which callers cannot tell apart from "no
				// features".
				return new List<Feature>();
			}
		}
	}
}
