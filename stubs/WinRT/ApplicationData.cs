// Stand-in for the WinRT Windows.Storage.ApplicationData and StorageFolder (a packaged app's data
// folders), which .NET Framework 4.8 cannot reference here. Only the members the program calls.
// This process never has a package identity, so ApplicationData.Current throws, as the real API
// does for an unpackaged app.
using System;

namespace Windows.Storage
{
    public sealed partial class ApplicationData
    {
        private ApplicationData()
        {
        }

        public static ApplicationData Current => throw new InvalidOperationException("The process has no package identity.");

        public StorageFolder LocalCacheFolder { get; } = new StorageFolder();
    }

    public sealed partial class StorageFolder
    {
        public string Path { get; set; } = string.Empty;
    }
}
