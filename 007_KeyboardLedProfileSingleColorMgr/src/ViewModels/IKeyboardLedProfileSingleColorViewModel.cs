using Prism.Commands;

namespace KeyboardLedProfileSingleColorMgr.ViewModels
{
    /// <summary>
    /// The one view model the detail and summary views share (registered as a singleton by the
    /// module). The members are those the views' code-behind calls.
    /// </summary>
    public interface IKeyboardLedProfileSingleColorViewModel
    {
        DelegateCommand SetAcKeyboardBrightnessCommand { get; }
        DelegateCommand SetDcKeyboardBrightnessCommand { get; }
        DelegateCommand SetAcIdleTimerValueCommand { get; }
        DelegateCommand SetDcIdleTimerValueCommand { get; }
    }
}
