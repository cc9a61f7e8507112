/*
 * Default fan list holding one processor entry and one GPU entry, each built with 0 as its second
 * argument.
 */
using MelbeLio.SystemMonitorService;
using System.Collections.Generic;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.Constants
{
    public static class DefaultData
    {
        public static readonly List<FanData> FANS = new List<FanData>()
        {
            new FanData(FanType.Processor, 0),
            new FanData(FanType.Gpu, 0)
        };
    }
}
