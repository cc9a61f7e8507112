/*
 * Persists named key groups as a JSON list in a KeyGroups folder under the profile folder. Reading
 * turns each stored name and key-id list into a KeyGroup bound to the event aggregator and to the
 * keyboard type taken from the pattern manager at construction. Saving reduces each group back to
 * its name and ids. Both paths catch and log exceptions instead of throwing, so callers get an
 * empty or possibly partial list, or an unchanged file.
 */
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using VelnoNo.NorrevanService;
using MobileKeyboardLedMgr.Storage.Data;
using MobileKeyboardLedMgr.Interfaces;
using MobileKeyboardLedMgr.Models;

namespace MobileKeyboardLedMgr.Storage.Managers
{
    class KeyGroupsFileManager : IKeyGroupsFileManager
    {
        private const string KEYGROUPS_DIRECTORY = @"KeyGroups\";
        private const string KEYGROUPS_FILENAME = @"KeyGroups.json";

        private static readonly string KEYGROUPS_DIRECTORY_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), KEYGROUPS_DIRECTORY);
        private static readonly string KEYGROUPS_FILE_PATH = Path.Combine(KEYGROUPS_DIRECTORY_PATH, KEYGROUPS_FILENAME);

        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;
        /// <summary>
        /// Read once in the constructor, so later changes to the pattern manager's KeyboardType are
        /// not seen here.
        /// </summary>
        private RGBKeyboardCapabilities _keyboardType;

        /// <summary>
        /// Passed to every serialiser call as its list of accepted types; it holds only
        /// KeyGroupStorageData, the element type that SaveKeyGroups writes.
        /// </summary>
        private static readonly List<Type> ACCEPTED_JSON_TYPES = new List<Type>()
        {
            typeof(KeyGroupStorageData)
        };

        public KeyGroupsFileManager(IEventAggregator events, ILoggerFacade logger, IKeyboardPatternManager patternManager)
        {
            _events = events;
            _logger = logger;
            _keyboardType = patternManager.KeyboardType;
            CreateStorageDirectoryIfNeeded();
        }

        public List<KeyGroup> ReadSavedKeyGroups(Color selectedColor)
        {
            List<KeyGroup> keyGroups = new List<KeyGroup>();

            // A false result means the folder did not exist and has just been created, so there
            // can be no file to read yet.
            if (!CreateStorageDirectoryIfNeeded())
                return keyGroups;

            if (!File.Exists(KEYGROUPS_FILE_PATH))
                return keyGroups;

            try
            {
                List<KeyGroupStorageData> keyGroupStorageData = SeltezaJsonSerializer.DeserializeWithBinding<List<KeyGroupStorageData>>(KEYGROUPS_FILE_PATH, ACCEPTED_JSON_TYPES);
                foreach (var keyGroupData in keyGroupStorageData)
                {
                    // Every group receives the same selectedColor, and the HashSet drops duplicate
                    // key ids, so a stored list [3, 3, 7] becomes {3, 7}.
                    keyGroups.Add(new KeyGroup(_events, _keyboardType, keyGroupData.Name, selectedColor, new HashSet<int>(keyGroupData.SelectedKeyIds)));
                }
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                return keyGroups;
            }

            return keyGroups;
        }

        public void SaveKeyGroups(List<KeyGroup> keyGroups)
        {
            // A null list returns early and leaves any existing file untouched; an empty list is
            // written so that removing the last group reaches the disk.
            if (keyGroups == null)
                return;

            List<KeyGroupStorageData> dataToWrite = new List<KeyGroupStorageData>();
            foreach (var keyGroup in keyGroups)
            {
                KeyGroupStorageData storageData = new KeyGroupStorageData()
                {
                    Name = keyGroup.Name,
                    SelectedKeyIds = new List<int>(keyGroup.SelectedKeyIds),
                };
                dataToWrite.Add(storageData);
            }

            // The data is written to a temporary file first; the old file is replaced only after
            // serialising succeeds.
            CreateStorageDirectoryIfNeeded();
            // File.Replace requires the destination to exist and File.Move fails if it does, hence
            // the branch; the null backup argument means no backup copy is kept.
            string tempPath = KEYGROUPS_FILE_PATH + ".tmp";

            try
            {
                SeltezaJsonSerializer.SerializeWithBinding(dataToWrite, tempPath, ACCEPTED_JSON_TYPES);
                if (File.Exists(KEYGROUPS_FILE_PATH))
                    File.Replace(tempPath, KEYGROUPS_FILE_PATH, null);
                else
                    File.Move(tempPath, KEYGROUPS_FILE_PATH);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Returns true when the folder already existed and false when it had to be created;
        /// callers that only need the folder to exist ignore the result.
        /// </summary>
        private bool CreateStorageDirectoryIfNeeded()
        {
            if (!Directory.Exists(KEYGROUPS_DIRECTORY_PATH))
            {
                Directory.CreateDirectory(KEYGROUPS_DIRECTORY_PATH);
                return false;
            }

            return true;
        }
    }
}
