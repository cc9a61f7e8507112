using System.Windows;

namespace NucSoftwareStudio.Interfaces
{
    /// <summary>
    /// Contract for the tray side of the app; the host hands it the main window or, failing that,
    /// asks for a fallback page.
    /// </summary>
    public interface ITrayApp
    {
        /// <summary>
        /// Passes the active main window to this object
        /// </summary>
        /// <param name="MainWindow">the active main window</param>
        void SetMainWindow(Window MainWindow);

        /// <summary>
        /// From within this object, you may pass a neutral landing page to display if the NucSoftwareStudio main UI is not
        /// configured to resolve
        /// </summary>
        void UiNotLoaded();
    }
}
