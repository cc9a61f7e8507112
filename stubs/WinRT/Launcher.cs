// Stand-in for the WinRT Windows.System.Launcher, which .NET Framework 4.8 cannot reference here.
// Only the member the program calls. It starts nothing and reports that nothing was launched.
using System;
using System.Threading.Tasks;

namespace Windows.System
{
    public static class Launcher
    {
        public static Task<bool> LaunchUriAsync(Uri uri)
        {
            return Task.FromResult(false);
        }
    }
}
