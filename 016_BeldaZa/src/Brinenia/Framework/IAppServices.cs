namespace Brinenia.Framework
{
    /// <summary>
    /// The platform message box behind AppMessageBox. The enum values match the WPF ones, so an
    /// implementation over System.Windows.MessageBox can cast.
    /// </summary>
    internal interface IAppMessageBox
    {
        AppMessageBoxResult Show(string messageBoxText);
        AppMessageBoxResult Show(string messageBoxText, string caption);
        AppMessageBoxResult Show(string messageBoxText, string caption, AppMessageBoxButton button);
        AppMessageBoxResult Show(string messageBoxText, string caption, AppMessageBoxButton button, AppMessageBoxImage icon);
    }

    internal enum AppMessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    internal enum AppMessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    internal enum AppMessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Warning = 48,
        Information = 64
    }

    /// <summary>
    /// The platform file dialogs behind AppFileDialog.
    /// </summary>
    internal interface IAppFileDialog
    {
        ISaveFileDialog SaveFileDialog();
        IOpenFileDialog OpenFileDialog();
    }

    internal interface ISaveFileDialog
    {
    }

    internal interface IOpenFileDialog
    {
    }

    /// <summary>
    /// The platform clipboard behind AppClipboard.
    /// </summary>
    internal interface IAppClipboard
    {
        void Clear();
        object GetData(string Format);
        void SetData(string Format, object Data);
        bool ContainsData(string Format);
    }
}
