/*
 * Wraps a WCF channel to a local Arduino service over WSHttpBinding, forwarding commands and LED
 * pattern calls and tracking whether the link is healthy. The constructor builds the channel and
 * starts a timer whose ticks run a health check that writes a shared flag, which
 * GetConnectionStatus reads. Each call builds a channel first if none exists. On a
 * CommunicationException it aborts the factory, rebuilds the channel and tries once more. Other
 * exceptions only clear the health flag.
 */
using MelbeLio.Arduino.Interface;
using MelbeLio.ArduinoService;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Timers;

namespace MelbeLio.Arduino
{
    public class ArduinoClient : IArduinoClient
    {
        private const string ARDUINO_SERVICE_URI = "http://localhost:43567/SeltezaService/service/Arduino";
        private WSHttpBinding _arduinoBinding;
        private EndpointAddress _arduinoEndpoint;

        private ChannelFactory<IArduinoServiceContract> _channelFactory;
        private IArduinoServiceContract _client;
        /// <summary>
        /// Timer interval in milliseconds, so the health check runs every five seconds.
        /// </summary>
        private const int STATE_CHECK_INTERVAL = 5000;
        private Timer _timer;

        private bool isConnectionHealthy = false;

        public ArduinoClient()
        {
            CreateChannel();
            SetTimer();
        }

        private void SetTimer()
        {
            _timer = new Timer();
            _timer.Interval = STATE_CHECK_INTERVAL;
            _timer.Elapsed += MonitorTimer_Tick;
            _timer.Start();
        }

        private void MonitorTimer_Tick(object sender, EventArgs e)
        {
            // The check runs on a separate task that is never awaited, so the tick returns at once
            // and a slow service call does not hold the timer thread.
            Task.Run(() => { CheckStatus(); }).ConfigureAwait(false);
        }

        private void CheckStatus()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }

                // Cleared before the remote call, so GetConnectionStatus reports false while the
                // check is in flight and stays false if the call throws.
                isConnectionHealthy = false;
                isConnectionHealthy = _client.CheckConnectionHealth();
            }
            catch (CommunicationException)
            {

                // Abort tears the factory down at once; a faulted WCF channel cannot be closed
                // normally. The new channel stays reported as unhealthy until the next check.
                _channelFactory.Abort();
                CreateChannel();
                isConnectionHealthy = false;
            }
            catch (Exception)
            {
                isConnectionHealthy = false;
            }
        }

        public bool GetConnectionStatus()
        {
            if (isConnectionHealthy)
            {
                return true;
            }
            return false;
        }

        public void Arduino(string CommandName)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }

                _client.ArdCommand(CommandName);
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                // The retry sits inside the catch clause, so if it fails again the exception goes
                // to the caller instead of being handled here.
                _client.ArdCommand(CommandName);
            }
            catch (Exception)
            {
                isConnectionHealthy = false;
            }
        }

        private void CreateChannel()
        {
            _arduinoBinding = new WSHttpBinding();
            _arduinoEndpoint = new EndpointAddress(ARDUINO_SERVICE_URI);
            _channelFactory = new ChannelFactory<IArduinoServiceContract>(_arduinoBinding, _arduinoEndpoint);
            _client = _channelFactory.CreateChannel();
            // Marks the link healthy before any call has reached the service; the next CheckStatus
            // replaces this with the service's real answer.
            this.isConnectionHealthy = true;
        }

        public MelbeLio.ArduinoService.LedStatus GetCurrentPatterns()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }

                return _client.GetCurrentPatterns();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetCurrentPatterns();
            }
            catch (Exception)
            {
                isConnectionHealthy = false;
                // On a failure other than a communication error, callers get a default LedStatus
                // instead of null.
                return new LedStatus();
            }
        }

        public void SetLedPattern(List<MelbeLio.ArduinoService.LedPattern> patternList)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }

                // A null patternList makes ToArray throw here, which the general catch turns into
                // a cleared health flag.
                _client.SetLedPattern(patternList.ToArray());

            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                _client.SetLedPattern(patternList.ToArray());
            }
            catch (Exception)
            {
                isConnectionHealthy = false;
            }
        }
    }
}
