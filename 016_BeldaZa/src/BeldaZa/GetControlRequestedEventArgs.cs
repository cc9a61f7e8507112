using System;

namespace BeldaZa
{
    /// <summary>What a view passes when it asks the model for the control behind a link (the USB "learn more" link).</summary>
    internal sealed class GetControlRequestedEventArgs : EventArgs
    {
    }
}
