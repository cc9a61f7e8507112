/*
 * Hands out save and open file dialogs by delegating to the IAppFileDialog in FileDialog, which
 * must be assigned before either method is called.
 */
using System.Windows;

namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
	internal class AppFileDialog
    {
        public static IAppFileDialog FileDialog;
        
        public static ISaveFileDialog SaveFileDialog()
        {
            return FileDialog.SaveFileDialog();
        }

        public static IOpenFileDialog OpenFileDialog()
        {
            return FileDialog.OpenFileDialog();
        }
    }
}
