/*
 * Keeps the colour picker's state: a fixed standard palette, a list of recently picked colours,
 * and bindable current and three palette colours. The recent list is read once from a JSON file
 * under the profile folder when the manager is built. SaveRecentColors trims a given list,
 * replaces the in-memory list with it and rewrites the file, logging rather than throwing when the
 * write fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Media;
using Infrastructure.Models;
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Interfaces;
using Prism.Logging;
using Prism.Mvvm;

namespace MobileKeyboardLedMgr.ManagersKC
{
    /// <summary>
    /// The colours offered by the colour picker: a fixed standard palette and the colours the user
    /// picked recently, which are kept in a file between runs.
    /// </summary>
    public class KeyboardColorManager : BindableBase, IKeyboardColorManager
    {
        /// <summary>
        /// Cap on stored recent colours; the oldest entries, at the front of the list, are dropped
        /// first.
        /// </summary>
        private const int RECENT_COLORS_MAX = 8;
        private static readonly string RECENT_COLORS_FILE_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"KeyboardColors\RecentColors.json");

        private readonly ILoggerFacade _logger;
        private Color _currentColor;
        private Color _first;
        private Color _second;
        private Color _third;

        public KeyboardColorManager(ILoggerFacade logger)
        {
            _logger = logger;
            // The seven palette colours followed by MONOCOLOR and white, nine swatches in all.
            StandardColors = new ObservableCollection<Color>(DefaultColors.COLORS) { DefaultColors.MONOCOLOR, Colors.White };
            // If Deserialize returns null, the recent list starts empty.
            RecentColors = new ObservableCollection<Color>(SeltezaJsonSerializer.Deserialize<List<Color>>(RECENT_COLORS_FILE_PATH, new List<Type>()) ?? new List<Color>());
            _currentColor = DefaultColors.MONOCOLOR;
            // The three palette colours start as the first three rainbow colours: red, orange and
            // yellow.
            _first = DefaultColors.COLORS[0];
            _second = DefaultColors.COLORS[1];
            _third = DefaultColors.COLORS[2];
        }

        public ObservableCollection<Color> StandardColors { get; }
        public ObservableCollection<Color> RecentColors { get; }

        public Color CurrentColor
        {
            get => _currentColor;
            set => SetProperty(ref _currentColor, value);
        }

        public Color First
        {
            get => _first;
            set => SetProperty(ref _first, value);
        }

        public Color Second
        {
            get => _second;
            set => SetProperty(ref _second, value);
        }

        public Color Third
        {
            get => _third;
            set => SetProperty(ref _third, value);
        }

        /// <summary>
        /// Keeps the newest RECENT_COLORS_MAX colours of the given list and writes them to the file.
        /// </summary>
        public void SaveRecentColors(ObservableCollection<Color> recent)
        {
            var colors = new List<Color>(recent);
            // Example: 11 colours given, so RemoveRange(0, 3) drops the three oldest and keeps the
            // newest 8 at the end.
            if (colors.Count > RECENT_COLORS_MAX)
                colors.RemoveRange(0, colors.Count - RECENT_COLORS_MAX);

            // RecentColors is get-only, so it is refilled in place; bound views keep observing the
            // same instance.
            RecentColors.Clear();
            foreach (var color in colors)
                RecentColors.Add(color);

            // A failed write is logged and swallowed; the in-memory list already holds the new
            // colours.
            try
            {
                SeltezaJsonSerializer.Serialize(colors, RECENT_COLORS_FILE_PATH);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }
    }
}
