// Stand-in for the WinRT Windows.ApplicationModel.Resources.ResourceLoader (strings from the
// package's resources), which .NET Framework 4.8 cannot reference here. Only the members the
// program calls. This process never has a package identity, so creating a loader throws, as the
// real API does for an unpackaged app.
using System;

namespace Windows.ApplicationModel.Resources
{
    public sealed class ResourceLoader
    {
        public ResourceLoader()
        {
            throw new InvalidOperationException("The process has no package identity.");
        }

        public string GetString(string resource) => throw new InvalidOperationException("The process has no package identity.");
    }
}
