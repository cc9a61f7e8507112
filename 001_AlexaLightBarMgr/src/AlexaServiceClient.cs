/*
 * Detects whether the Alexa app and its settings service are available, and turns the lightbar on
 * or off through AlexaSettingsServiceProxy. Presence is decided once in the constructor: the
 * registry key must exist and a test GetLightBarState call must succeed. Each method that needs
 * the proxy creates it lazily and keeps it for later calls, and the finalizer closes it. Service
 * errors are logged and turned into a false return instead of being thrown.
 */
using Infrastructure.Models;
using MelbeLio;
using Microsoft.Win32;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AlexaLightBarMgr
{
    public class AlexaServiceClient
    {
        public const string ALEXA_REGISTRY_KEY = @"SOFTWARE\WOW6432Node\Amazon\Alexa";
        public const string MICROSOFT_LINK = "https://www.microsoft.com/en-us/p/alexa/9n12z3cctcnz?cid=intellightring";
        private const string ALEXA_FOLDER_NAME = "57540AMZNMobileLLC.AmazonAlexa_";
        private readonly ILoggerFacade _logger;
        private AlexaSettingsServiceProxy _proxy;


        /// <summary>
        /// Scans the Packages folder under local application data. Returns true when no
        /// subdirectory path contains the Alexa package folder prefix, and false when at least one
        /// does.
        /// </summary>
        public static bool A4pcDownloadNeeded()
        {
            var installedApps = Directory.GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Packages"));

            List<string> matches = new List<string>();
            foreach (var installedApp in installedApps)
            {
                if (installedApp.Contains(ALEXA_FOLDER_NAME))
                {
                    matches.Add(installedApp);
                }
            }

            if (matches.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public bool AlexaHostPresent { get; }


        public AlexaServiceClient(ILoggerFacade logger)
        {
            _logger = logger;
            AlexaHostPresent = VerifyAlexaHostPresent();
        }

        ~AlexaServiceClient()
        {
            _proxy?.Close();
        }


        public bool EnableAlexa(bool Enable)
        {
            if (_proxy is null)
            {
                _proxy = new AlexaSettingsServiceProxy();
            }

            try
            {
                _proxy.SetLightBarState(Enable);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns false both when the lightbar is off and when the call fails, so callers cannot
        /// tell the two apart.
        /// </summary>
        public bool GetLightbarSetting()
        {
            if (_proxy is null)
            {
                _proxy = new AlexaSettingsServiceProxy();
            }

            try
            {
                return _proxy.GetLightBarState();
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                return false;
            }
        }


        private bool VerifyAlexaHostPresent()
        {
            if (!VerifyRegistryKey())
            {
                return false;
            }
            if (ConnectToService())
            {
                return true;
            }
            return false;
        }


        private bool ConnectToService()
        {
            if (_proxy is null)
            {
                _proxy = new AlexaSettingsServiceProxy();
            }

            try
            {
                _proxy.GetLightBarState();
                return true;
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
            // Dropping the proxy after a failed probe makes the next EnableAlexa or
            // GetLightbarSetting call build a new one instead of reusing the failed instance.
            _proxy = null;
            return false;
        }


        /// <summary>
        /// Checks HKLM under the WOW6432Node path. Only the key's existence matters; its values are
        /// not read.
        /// </summary>
        private static bool VerifyRegistryKey()
        {
            return Registry.LocalMachine.OpenSubKey(ALEXA_REGISTRY_KEY) != null;
        }
    }
}
