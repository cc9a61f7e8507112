using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using System.ServiceModel;
using System.Threading.Tasks;
using System;
using VelnoNo.NorrevanService;
using System.Windows.Forms;
using VelnoNo.Interfaces;
using VelnoNo.Events;
using Infrastructure.Events;

namespace VelnoNo
{
    /// <summary>
    /// Multiple concurrency lets callbacks arrive in parallel, so the Prism events here may be
    /// published from several threads.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NorrevanClient : INorrevanClient
    {
        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;
        /// <summary>
        /// A Windows Forms timer: its ticks run on the UI thread, but CheckStatus itself is sent to
        /// the thread pool.
        /// </summary>
        private Timer _timer;
        private const int STATE_CHECK_INTERVAL = 5000; // 5 seconds
        private NorrevanCallbackHandler _callbackHandler;
        private InstanceContext _instanceContext;
        private NorrevanServiceClient _client;

        bool _monitorAllGpu = false;

        public INorrevanService Client { get { return _client; } }

        /// <summary>
        /// Caches the keyboard capabilities once they are fetched. The value stays null until a
        /// service call succeeds.
        /// </summary>
        RGBKeyboardCapabilities? _keyboardType;

        public NorrevanClient(IEventAggregator events, ILoggerFacade logger)
        {
            _events = events;
            _logger = logger;
        }

        /// <summary>
        /// The callback handler outlives reconnects. Only the InstanceContext and the client are
        /// rebuilt, so event wiring stays the same.
        /// </summary>
        public void Initialize()
        {
            _callbackHandler = new NorrevanCallbackHandler(_events);
            _instanceContext = new InstanceContext(_callbackHandler);
            _events.GetEvent<SubscribeEvent>().Subscribe(SysMonitorSubscribe);
            _events.GetEvent<SysMonViewOpenedEvent>().Subscribe(SysMonViewOpened);
            _client = new NorrevanServiceClient(_instanceContext);
            // Runs one status check right away, without waiting for the first 5-second tick.
            _ = Task.Run(() => { CheckStatus(); }).ConfigureAwait(false);
            SetTimer();
            // A failed capability query is only logged here. GetKeyboardType retries it later and
            // lets the exception propagate.
            try
            {
                _keyboardType = _client.GetSupportedCapabilities();
            }
            catch (Exception ex)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
            }
        }

        private void SetTimer()
        {
            _timer = new Timer();
            _timer.Interval = STATE_CHECK_INTERVAL;

            _timer.Tick += new EventHandler(MonitorTimer_Tick);
            _timer.Start();
        }

        private void MonitorTimer_Tick(object sender, EventArgs e)
        {
            _ = Task.Run(() => { CheckStatus(); }).ConfigureAwait(false);
        }

        /// <summary>
        /// Can run concurrently from the initial task and from timer ticks. _client and
        /// _instanceContext are replaced without locking.
        /// </summary>
        private void CheckStatus()
        {
            try
            {
                // A fault or close on either the request channel or the duplex channel counts as a
                // lost connection.
                if (_client.InnerChannel.State == CommunicationState.Faulted
                    || _client.InnerDuplexChannel.State == CommunicationState.Faulted
                    || _client.InnerChannel.State == CommunicationState.Closed
                    || _client.InnerDuplexChannel.State == CommunicationState.Closed)
                {
                    // Abort rather than Close, since Close on a faulted channel throws.
                    _client.Abort();
                    _instanceContext = new InstanceContext(_callbackHandler);
                    _client = new NorrevanServiceClient(_instanceContext);
                    // The new client holds no service-side subscription, so system monitoring is
                    // requested again. This happens even if monitoring had been stopped.
                    SysMonitorSubscribe(true);
                }
            }
            catch (Exception ex)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
                // On any exception, the client is rebuilt without Abort, and the subscription is
                // sent again.
                _instanceContext = new InstanceContext(_callbackHandler);
                _client = new NorrevanServiceClient(_instanceContext);
                SysMonitorSubscribe(true);
            }
        }

        private void SysMonitorSubscribe(bool subscribe)
        {
            try
            {
                // The full set adds detailed dGpu monitoring on top of dGpu_basic. It is used only
                // while the system monitor view is open.
                if (subscribe && _monitorAllGpu)
                {
                    _client.SysMonitorSubscribeAsync(new SysMonType[]
                    {
                        SysMonType.Battery,
                        SysMonType.Cpu,
                        SysMonType.dGpu,
                        SysMonType.dGpu_basic,
                        SysMonType.Fan,
                        SysMonType.HwFuelGauge,
                        SysMonType.iGpu,
                        SysMonType.Memory,
                        SysMonType.Network,
                        SysMonType.Storage,
                        SysMonType.SystemInfo,
                        SysMonType.ChargingData });
                }
                else if (subscribe && !_monitorAllGpu)
                {
                    _client.SysMonitorSubscribeAsync(new SysMonType[]
                    {
                        SysMonType.Battery,
                        SysMonType.Cpu,
                        SysMonType.dGpu_basic,
                        SysMonType.Fan,
                        SysMonType.HwFuelGauge,
                        SysMonType.iGpu,
                        SysMonType.Memory,
                        SysMonType.Network,
                        SysMonType.Storage,
                        SysMonType.SystemInfo,
                        SysMonType.ChargingData });
                }
                else
                {
                    // Sent for a false subscribe request, for example SubscribeEvent(false).
                    _client.StopMonitoringAsync();
                }
            }
            catch (Exception ex)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Opening or closing the view changes the GPU detail and re-subscribes. Monitoring is
        /// never stopped from here.
        /// </summary>
        private void SysMonViewOpened(bool loaded)
        {
            _monitorAllGpu = loaded;
            SysMonitorSubscribe(true);
        }

        /// <summary>
        /// Calls the service only while no value is cached. Exceptions from that call reach the
        /// caller.
        /// </summary>
        public RGBKeyboardCapabilities GetKeyboardType()
        {
            if (!_keyboardType.HasValue)
            {
                _keyboardType = _client.GetSupportedCapabilities();
            }

            return _keyboardType.Value;
        }

        private void SetErrorEvent()
        {
            _client.InnerChannel.Closing += (s, e) => _logger.Log("NorrevanClient channel closing", Category.Warn, Priority.High);
            _client.InnerChannel.Closed += (s, e) => _logger.Log("NorrevanClient channel Closed", Category.Warn, Priority.High);
            _client.InnerChannel.Faulted += (s, e) => _logger.Log("NorrevanClient channel Faulted", Category.Warn, Priority.High);
        }
    }
}
