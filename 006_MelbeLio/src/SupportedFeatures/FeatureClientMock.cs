/*
 * Builds a fixed feature list for the current machine by reading SystemProductName from the WMI
 * MS_SystemInformation class and matching substrings of it. Each private builder returns a new
 * list, so a caller can change the result without affecting later calls. A failing WMI query, a
 * missing product name and an unmatched name all give the general NUC list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using MelbeLio.AppSettingsService;

namespace MelbeLio.SupportedFeatures
{
	/// <summary>
	/// TEMPORARY METHOD, UNTIL AppSettingsService APPEARS
	/// </summary>
	public static class FeatureClientMock
	{
		private static List<Feature> GeneralNuc()
		{
			return new List<Feature>
			{
				new Feature
				{
					Type = FeatureType.ChassisLed,
					SupportedInterfaces = new []
					{
						FeatureInterfaceType.Selteza
					},
					PriorityLevel = 2,
					Index = 2
				}
			};
		}

		/// <summary>
		/// Returns an empty list, so a product matched here reports no features at all rather than
		/// the general NUC one.
		/// </summary>
		private static List<Feature> MonsterCove()
		{
			return new List<Feature>();
		}

		/// <summary>
		/// Same features as CamdenCounty except that the lightbar lists USB where CamdenCounty
		/// lists WMI.
		/// </summary>
		private static List<Feature> BishopCounty()
		{
			return new List<Feature>
			{
				new Feature
				{
					Type = FeatureType.LightbarMultiColor,
					SupportedInterfaces = new[]
					{
						FeatureInterfaceType.Alexa,
                        FeatureInterfaceType.Usb,
                    },
					PriorityLevel = 1,
					Index = 1
				},
				new Feature
				{
					Type = FeatureType.SystemMonitor,
					SupportedInterfaces = new []
					{
						FeatureInterfaceType.Selteza
					},
					PriorityLevel = 1,
					Index = 2
				},
				new Feature
				{
					Type = FeatureType.UserPresence,
					SupportedInterfaces = new[]
					{
						FeatureInterfaceType.Selteza
					},
					PriorityLevel = 1,
					Index = 0
				}
			};
		}

		private static List<Feature> CamdenCounty()
		{
			return new List<Feature>
			{
				new Feature
				{
					Type = FeatureType.LightbarMultiColor,
					SupportedInterfaces = new[]
					{
						FeatureInterfaceType.Alexa,
						FeatureInterfaceType.Wmi
					},
					PriorityLevel = 1,
					Index = 1
				},
				new Feature
				{
					Type = FeatureType.SystemMonitor,
					SupportedInterfaces = new []
					{
						FeatureInterfaceType.Selteza
					},
					PriorityLevel = 1,
					Index = 2
				},
				new Feature
				{
					Type = FeatureType.UserPresence,
					SupportedInterfaces = new[]
					{
						FeatureInterfaceType.Selteza
					},
					PriorityLevel = 1,
					Index = 0
				}
			};
		}

		public static List<Feature> GetSupportedFeatures()
		{
			string motherboardname = null;

			//Get product name from WMI to use as Switch Case for the features.
			try
			{
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MS_SystemInformation"))
				{
					// If the query yields several objects, the name from the last one is kept.
					foreach (ManagementObject queryObj in searcher.Get().OfType<ManagementObject>())
					{
						// A null SystemProductName value makes ToString throw, which the catch
						// below turns into the general NUC list.
						motherboardname = queryObj["SystemProductName"].ToString();
					}
				}
			}
			catch
			{
				return GeneralNuc();
			}

			if (motherboardname == null)
			{
				return GeneralNuc();
			}

            string product = motherboardname;

            // Cases are tested in order with case-sensitive Contains, so a name such as "NUC7BC"
            // takes the NUC list, and "nuc" matches no case and reaches default.
            switch (product)
			{
				//Samling NUC6 check
				case string _ when product.Contains("NUC"):
					return GeneralNuc();

				//Bishop Country check
				case string _ when product.Contains("BC"):
					return BishopCounty();

				//Camden Country check
				case string _ when product.Contains("CC"):
					return CamdenCounty();

				//Monster Cove check
				case string _ when product.Contains("MC"):
					return MonsterCove();

				default:
					return GeneralNuc();
			}
		}
	}
}
