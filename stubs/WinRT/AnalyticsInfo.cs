// Stand-in for the WinRT Windows.System.Profile.AnalyticsInfo, which .NET Framework 4.8 cannot
// reference here. Only the member the program calls: the OS version as the real API gives it, a
// decimal string of the four 16-bit version fields packed major first.
using System;

namespace Windows.System.Profile
{
    public static class AnalyticsInfo
    {
        public static AnalyticsVersionInfo VersionInfo { get; } = new AnalyticsVersionInfo();
    }

    public sealed class AnalyticsVersionInfo
    {
        public string DeviceFamilyVersion
        {
            get
            {
                Version v = Environment.OSVersion.Version;
                ulong packed = ((ulong)(ushort)v.Major << 48) | ((ulong)(ushort)v.Minor << 32) | ((ulong)(ushort)Math.Max(v.Build, 0) << 16) | (ushort)Math.Max(v.Revision, 0);
                return packed.ToString();
            }
        }
    }
}
