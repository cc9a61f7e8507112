// Stand-in for the WinRT Windows.ApplicationModel.Package (package identity), which .NET Framework
// 4.8 cannot reference here. Only the members the program calls. This process never has a package
// identity, so Package.Current throws, as the real API does for an unpackaged app.
using System;

namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private Package()
        {
        }

        public static Package Current => throw new InvalidOperationException("The process has no package identity.");

        public PackageId Id { get; } = new PackageId();
    }

    public sealed class PackageId
    {
        public PackageVersion Version { get; set; }
    }

    public struct PackageVersion
    {
        public ushort Major;
        public ushort Minor;
        public ushort Build;
        public ushort Revision;
    }
}
