/*
 * Persists the lightbar on/off choice as JSON in an Alexa folder under the profile folder, as
 * <profile>\Alexa\Alexa.json. The constructor makes sure the folder exists, and reads fall back to
 * a default of enabled whenever there is no usable file. Serialization goes through
 * SeltezaJsonSerializer with AlexaSettingsData as the only accepted type.
 */
using AlexaLightBarMgr.Interfaces;
using AlexaLightBarMgr.Storage.Data;
using Infrastructure.Models;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.IO;

namespace AlexaLightBarMgr.Storage.Managers
{
    internal class AlexaSettingsFileManager : IAlexaSettingsFileManager
    {
        private const string ALEXA_SETTINGS_DIRECTORY = "Alexa\\";
        private const string ALEXA_SETTINGS_FILENAME = "Alexa.json";

        private static readonly string ALEXA_SETTINGS_DIRECTORY_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), ALEXA_SETTINGS_DIRECTORY);
        private static readonly string ALEXA_SETTINGS_FILE_PATH = Path.Combine(ALEXA_SETTINGS_DIRECTORY_PATH, ALEXA_SETTINGS_FILENAME);
        private static readonly List<Type> ACCEPTED_JSON_TYPES = new List<Type>() { typeof(AlexaSettingsData) };

        private readonly ILoggerFacade _logger;

        public AlexaSettingsFileManager(ILoggerFacade logger)
        {
            _logger = logger;

            CreateStorageDirectoryIfNeeded();
        }


        public AlexaSettingsData ReadSavedAlexaSettings()
        {
            // This default is returned on every failure path, so a missing or broken file reads as
            // lightbar enabled.
            AlexaSettingsData settings = new AlexaSettingsData()
            {
                LightbarEnabled = true
            };

            // A false result means the folder had just been created, so no file can exist yet and
            // the default is returned without further disk access.
            if (!CreateStorageDirectoryIfNeeded())
            {
                return settings;
            }

            if (!File.Exists(ALEXA_SETTINGS_FILE_PATH))
            {
                return settings;
            }

            try
            {
                // Any read or parse error falls back to the default above; the serializer reads an
                // empty or unparsable file as null.
                return SeltezaJsonSerializer.DeserializeWithBinding<AlexaSettingsData>(ALEXA_SETTINGS_FILE_PATH, ACCEPTED_JSON_TYPES) ?? settings;
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                return settings;
            }
        }


        public void SaveAlexaSettings(AlexaSettingsData alexaSettingsData)
        {
            if (alexaSettingsData is null)
            {
                return;
            }
            CreateStorageDirectoryIfNeeded();

            // The old file is removed before writing. If serialization then throws, only the log
            // entry remains and the next read yields the enabled default.
            if (File.Exists(ALEXA_SETTINGS_FILE_PATH))
            {
                File.Delete(ALEXA_SETTINGS_FILE_PATH);
            }

            try
            {
                SeltezaJsonSerializer.SerializeWithBinding(alexaSettingsData, ALEXA_SETTINGS_FILE_PATH, ACCEPTED_JSON_TYPES);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }


        /// <summary>
        /// Returns true only if the folder already existed. When it is missing it is created and
        /// false is returned, which callers use as a "nothing saved yet" signal.
        /// </summary>
        private bool CreateStorageDirectoryIfNeeded()
        {
            if (!Directory.Exists(ALEXA_SETTINGS_DIRECTORY_PATH))
            {
                Directory.CreateDirectory(ALEXA_SETTINGS_DIRECTORY_PATH);
                return false;
            }
            return true;
        }
    }
}
