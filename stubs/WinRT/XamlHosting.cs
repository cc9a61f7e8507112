// Stand-in for the WinRT XAML hosting pieces (Windows.UI.Xaml.Hosting.WindowsXamlManager,
// Windows.System.DispatcherQueue, Windows.UI.Core.CoreWindow), which .NET Framework 4.8 cannot
// reference here. Only the members the program calls. No thread has a WinRT dispatcher queue or
// core window; initializing XAML hosting gives a manager that hosts nothing.
namespace Windows.UI.Xaml.Hosting
{
    public sealed class WindowsXamlManager
    {
        private WindowsXamlManager()
        {
        }

        public static WindowsXamlManager InitializeForCurrentThread()
        {
            return new WindowsXamlManager();
        }
    }
}

namespace Windows.System
{
    public sealed class DispatcherQueue
    {
        private DispatcherQueue()
        {
        }

        public static DispatcherQueue GetForCurrentThread()
        {
            return null;
        }
    }
}

namespace Windows.UI.Core
{
    public sealed class CoreWindow
    {
        private CoreWindow()
        {
        }

        public static CoreWindow GetForCurrentThread()
        {
            return null;
        }
    }
}
