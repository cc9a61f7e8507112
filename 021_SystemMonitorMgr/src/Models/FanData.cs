using Prism.Mvvm;
using MelbeLio.SystemMonitorService;

namespace SystemMonitorMgr.Models
{
    /// <summary>
    /// One fan's type and speed; Rpm notifies so a bound gauge can update in place.
    /// </summary>
    public class FanData : BindableBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type"> the type of fan </param>
        /// <param name="rpm"> the rpm of the fan </param>
        public FanData(FanType type, int rpm = 0)
        {
            Type = type;
            Rpm = rpm;
        }

        public FanType Type { get; private set; }

        private int _rpm;
        public int Rpm
        {
            get { return _rpm; }
            set { SetProperty(ref _rpm, value); }
        }
    }
}
