// Stand-in for CapPlayer, the live camera preview (a WPF visual the camera paints into), which
// cannot be had here. Only the members the program calls: a visual that shows nothing, and a
// snapshot that has no frame to write.
using System;
using System.Windows;

namespace IntelligentCollabMgr.Controls
{
    public class CapPlayer : FrameworkElement, IDisposable
    {
        public void Snap(string path, int width, int height)
        {
        }

        public void Dispose()
        {
        }
    }
}
