/*
 * Contract for a monitor that exposes its connection state, a bindable data collection, fan
 * readings, and CPU and GPU names, each with a public setter.
 */
using Infrastructure.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.Interfaces
{
    public interface ISystemMonitor
    {
        ClientState Subscribed { get; set; }
        ObservableCollection<SystemMonitorData> Data { get; set; }
        List<FanData> FanData { get; set; }
        string CpuName { get; set; }
        string GpuName { get; set; }
    }
}
