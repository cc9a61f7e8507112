// Stand-in for the WinRT Windows.Foundation.TypedEventHandler delegate, which .NET Framework 4.8
// cannot reference here.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
