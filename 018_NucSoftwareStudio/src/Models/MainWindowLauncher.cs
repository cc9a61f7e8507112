/*
 * Brings an already running instance of the app to the front by matching its window title.
 * SetRunningAppToForeground scans processes named NucSoftwareStudio, restores the first one whose
 * main window title equals the given text and makes it the foreground window. It returns false
 * when nothing matches or any exception is thrown.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NucSoftwareStudio.Models
{
    public static class MainWindowLauncher
    {
        #region Dll imports
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("USER32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        private const int SW_RESTORE = 9;
        #endregion
        public static bool SetRunningAppToForeground(string MainWindowTitle)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName("NucSoftwareStudio");
                foreach (Process proc in processes)
                {
                    // The comparison is ordinal and case-sensitive, so the caller must pass the
                    // exact title; OsdNotificationManager passes the MainTitleBarAppName string.
                    if (proc.MainWindowTitle.Equals(MainWindowTitle))
                    {
                        IntPtr WindowHandle = proc.MainWindowHandle;
                        // Restoring first brings back a minimised window; the result of
                        // SetForegroundWindow is ignored, so true means a match was found, not
                        // that focus moved.
                        ShowWindow(WindowHandle, SW_RESTORE);
                        SetForegroundWindow(WindowHandle);
                        return true;
                    }

                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }
}
