using System;
using Brinenia.Framework;

namespace BeldaZa
{
    /// <summary>
    /// The framework's IDispatcherTimer over a WPF DispatcherTimer of the current thread's
    /// dispatcher, at the given priority (the framework's priorities have WPF's values; Background when none is
    /// given, as WPF's own default). The WPF
    /// timer is made when the timer is first started.
    /// </summary>
    internal sealed class DispatcherTimer : IDispatcherTimer
    {
        private readonly DispatcherPriority Priority;
        private System.Windows.Threading.DispatcherTimer Timer;
        private TimeSpan _Interval;

        public DispatcherTimer() : this(DispatcherPriority.Background)
        {
        }

        public DispatcherTimer(DispatcherPriority Priority)
        {
            this.Priority = Priority;
        }

        public bool IsStarted { get; set; }

        public TimeSpan Interval
        {
            get => _Interval;
            set
            {
                _Interval = value;
                if (Timer != null)
                    Timer.Interval = value;
            }
        }

        public event EventHandler Tick;

        public void Start()
        {
            if (Timer == null)
            {
                Timer = new System.Windows.Threading.DispatcherTimer((System.Windows.Threading.DispatcherPriority)(int)Priority) { Interval = _Interval };
                Timer.Tick += (sender, e) => Tick?.Invoke(this, e);
            }
            Timer.Start();
            IsStarted = true;
        }

        public void Stop()
        {
            Timer?.Stop();
            IsStarted = false;
        }
    }
}
