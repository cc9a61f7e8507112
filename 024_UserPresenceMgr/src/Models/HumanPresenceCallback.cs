/*
 * Receives callbacks from the context sensing client and lets a caller block until a request is
 * answered. OnSuccess and OnError both signal one shared ManualResetEvent, and OnError also sets
 * the error flag. Wait blocks on that event, and WaitLog adds a debug log entry when the answer
 * was an error. Reset has to run before each new request, because a manual reset event stays
 * signalled until it is reset. Proximity events are forwarded as floats on
 * UserPresenceProximityEvent.
 */
using System.Diagnostics;
using System.Threading;
using ContextSensingClient;
using Prism.Events;
using Prism.Logging;
using UserPresenceMgr.Events;

namespace UserPresenceMgr.Models
{
    internal class HumanPresenceCallback : IFeatureCallback
    {
        private bool error;
        private readonly ManualResetEvent responseEvent;
        private readonly Stopwatch stopWatch;
        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;

        public HumanPresenceCallback(IEventAggregator events, ILoggerFacade logger)
        {
            _events = events;
            _logger = logger;
            responseEvent = new ManualResetEvent(false);
            Reset();
            stopWatch = new Stopwatch();
            stopWatch.Start();
        }

        public void Reset()
        {
            error = false;
            responseEvent.Reset();
        }

        public void OnSuccess(FeatureType featureType, ResponseType responseType)
        {
            responseEvent.Set();
        }

        public void OnEvent(FeatureType featureType, EventType eventType, object eventPayload)
        {
            if (eventType == EventType.Proximity)
            {
                // Unboxing requires the payload to be a boxed float; any other payload type throws
                // InvalidCastException.
                var proximity = (float)eventPayload;
                _events.GetEvent<UserPresenceProximityEvent>().Publish(proximity);
            }
        }

        public void OnError(FeatureType featureType, Error state)
        {
            error = true;
            responseEvent.Set();
        }

        /// <summary>
        /// Returns the milliseconds spent waiting, or -1 on timeout. If the event is already
        /// signalled, it returns at once with about 0.
        /// </summary>
        public int Wait(int timeoutMs)
        {
            var sw = new Stopwatch();
            sw.Start();

            if (responseEvent.WaitOne(timeoutMs))
            {
                return (int)sw.ElapsedMilliseconds;
            }
            return -1;
        }

        public void WaitLog(int timeoutMs)
        {
            // A timeout returns without logging anything; only a signalled error is logged.
            if (Wait(timeoutMs) < 0)
            {
                return;
            }
            if (error)
            {
                _logger.Log("Context Sensing Service: Failed", Category.Debug, Priority.High);
            }
        }
    }
}
