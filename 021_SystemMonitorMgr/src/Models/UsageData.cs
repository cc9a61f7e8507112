/*
 * Bindable reading of one component's usage and optional temperature, tagged with a SystemDataType
 * that is fixed at construction; gauge contexts only accept readings whose Type matches their own.
 */
using Prism.Mvvm;
using SystemMonitorMgr.Enums;

namespace SystemMonitorMgr.Models
{
    public class UsageData : BindableBase
    {
        public SystemDataType Type { get; private set; }

        #region Temperature

        private int? _temp;
        public int? Temp
        {
            get { return _temp; }
            set { SetProperty(ref _temp, value); }
        }

        #endregion

        #region Usage

        private int _usage;

        public int Usage
        {
            get { return _usage; }
            set { SetProperty(ref _usage, value); }
        }

        #endregion

        /// <summary>
        /// Starts both values at 0, not null, and like the other constructor writes the fields
        /// directly, so no change notification is raised.
        /// </summary>
        public UsageData(SystemDataType type)
        {
            Type = type;
            _temp = 0;
            _usage = 0;
        }

        public UsageData(SystemDataType type, int? temp, int usage)
        {
            Type = type;
            _temp = temp;
            _usage = usage;
        }
    }
}
