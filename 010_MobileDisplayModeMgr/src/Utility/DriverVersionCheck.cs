/*
 * Checks whether the graphics driver on this machine meets a minimum version by asking WMI
 * (root\CIMV2) for every signed Plug and Play driver. The public overload runs the query and wraps
 * each ManagementObject as a lookup of its properties by name. It hands these to the internal
 * overload, which scans them in order and decides from the first entry that matches the target
 * device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace MobileDisplayModeMgr.Utility
{
    static class DriverVersionCheck
    {
        private const string iGpuDeviceIdPrefix = "PCI\\VEN_8086&DEV_46A6";
        private const string iGpuName = "Intel(R) Iris(R) Xe Graphics";

        public static bool VGADriverSupported()
        {
            string scope = string.Empty;
            string query = "SELECT * FROM Win32_PnPSignedDriver";
            ManagementScope mScope = new ManagementScope(scope + @"root\CIMV2");

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(mScope, new ObjectQuery(query)))
            {
                // The drivers are enumerated inside the using block, while the searcher is still
                // alive, and each one becomes a Func from property name to value so the decision
                // logic does not depend on WMI types.
                return VGADriverSupported(searcher.Get().Cast<ManagementObject>().Select(driver => (Func<string, object>)(property => driver[property])));
            }
        }

        /// <summary>
        /// The decision on the drivers WMI lists, each given as a lookup of its properties by name.
        /// </summary>
        internal static bool VGADriverSupported(IEnumerable<Func<string, object>> drivers)
        {
            Version supportedVersion = new Version("30.0.100.9782");

            bool returnVal = false;
            {
                foreach (Func<string, object> driverObj in drivers)
                {
                    try
                    {
                        string pnpDeviceId = driverObj("DeviceID")?.ToString();
                        string deviceName = driverObj("DeviceName")?.ToString();

                        // A driver counts as the target if its DeviceID starts with the prefix
                        // (ordinal, case-sensitive) or its DeviceName equals the name
                        // (case-insensitive). Either test alone is enough.
                        if (pnpDeviceId?.StartsWith(iGpuDeviceIdPrefix) == true || deviceName?.Equals(iGpuName, StringComparison.InvariantCultureIgnoreCase) == true)
                        {
                            // A missing DriverVersion, or one Version cannot parse, throws here.
                            // The catch logs it and the scan moves to the next driver, because the
                            // break is never reached for that entry.
                            Version vgaVersion = new Version(driverObj("DriverVersion").ToString());
                            // Versions compare component by component: 30.0.101.1000 passes
                            // against 30.0.100.9782, but 30.0.100.9000 fails.
                            if (vgaVersion.CompareTo(supportedVersion) >= 0)
                            {
                                returnVal = true;
                            }

                            // Only the first matching driver is judged, even when its version is
                            // too low; later matching entries are not examined.
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("{0}", e));
                    }
                }
            }
            // False when no driver matches or every match threw.
            return returnVal;
        }
    }
}
