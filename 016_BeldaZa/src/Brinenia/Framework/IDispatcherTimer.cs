using System;

namespace Brinenia.Framework
{
    internal enum DispatcherPriority
    {
        Background,
        Normal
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
