using System;

namespace Brinenia.Framework
{
    /// <summary>
    /// Values match System.Windows.Threading.DispatcherPriority, so a WPF timer adapter can cast.
    /// </summary>
    internal enum DispatcherPriority
    {
        Background = 4,
        Normal = 9
    }

    /// <summary>
    /// A platform timer that raises Tick on the thread it belongs to; DispatcherTimerEx builds one
    /// through its CreateDispatcherTimer factory.
    /// </summary>
    internal interface IDispatcherTimer
    {
        bool IsStarted { get; set; }
        TimeSpan Interval { get; set; }
        event EventHandler Tick;
        void Start();
        void Stop();
    }
}
