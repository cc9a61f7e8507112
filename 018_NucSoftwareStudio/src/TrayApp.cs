/*
 * Owns the notification-area icon and its context menu. The constructor loads the icon, trims the
 * hover text, subscribes to AddTrayAppMenuItemsEvent and builds the menu. Whenever that event or
 * UiNotLoaded supplies a dictionary of menu labels and click handlers, ReformatMenu rebuilds the
 * whole menu from it. A left click or the Open item publishes true on the subscribe event and
 * shows the window given through SetMainWindow. Exit shuts the app down and removes the icon, and
 * a change to display settings reloads the icon at the current small-icon size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using FeatureMgr.Interfaces;
using Infrastructure.Converters;
using Infrastructure.Events;
using Microsoft.Win32;
using NucSoftwareStudio.Interfaces;
using NucSoftwareStudio.Models;
using NucSoftwareStudio.Views;
using Prism.Events;
using Application = System.Windows.Application;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Point = System.Drawing.Point;
using TrayAppModels = NucSoftwareStudio.Models.TrayApp;
using Window = System.Windows.Window;

namespace NucSoftwareStudio
{
    /// <summary>
    /// Registered as a singleton in App, so one tray icon exists per process.
    /// </summary>
    public class TrayApp : ITrayApp
    {
        /// <summary>
        /// Upper limit for the hover text; a 70-character HOVER_STRING is cut to its first 63
        /// characters in the constructor.
        /// </summary>
        private const int NOTIFYICON_TEXT_LENGTH = 63;
        private const string EXIT_APP_KEY = "TrayAppExitString";
        /// <summary>
        /// Static readonly strings are read once, on first use of the class, so these menu labels
        /// do not follow later resource changes.
        /// </summary>
        private static readonly string EXIT_STRING = ResourceDictionaryConverter.GetString(EXIT_APP_KEY);
        private static readonly string OPEN_STRING = ResourceDictionaryConverter.GetString("TrayAppMenuAppName");
        private static readonly string HOVER_STRING = ResourceDictionaryConverter.GetString("TrayAppHoverAppName");
        /// <summary>
        /// Joins the localized "Version" label and AppVersionData's version string with a single
        /// space.
        /// </summary>
        private static readonly string VERSION_STRING = $"{ResourceDictionaryConverter.GetString("Version")} {AppVersionData.GetVersionString()}";
        /// <summary>
        /// Started in the constructor with the same event aggregator this class publishes on.
        /// </summary>
        private readonly OsdNotificationManager _osdManager = new OsdNotificationManager();

        /// <summary>
        /// Null until SetMainWindow is called; Open_Click uses it directly, while
        /// TrayIcon_MouseClick uses it only when the application has no MainWindow.
        /// </summary>
        private Window _mainWindow = null;
        private readonly NotifyIcon _trayIcon;
        private readonly IEventAggregator _events;
        /// <summary>
        /// Maps each menu label to its click handler; every new set replaces the whole dictionary
        /// instead of merging with it.
        /// </summary>
        private Dictionary<String,EventHandler> _performancePresets; 
        private readonly ISdkManager _sdkManager;
        public TrayApp(IEventAggregator events, ISdkManager sdkManager)
        {
            _events = events;
            // Each later publish of this event replaces the preset items and rebuilds the menu.
            _events.GetEvent<AddTrayAppMenuItemsEvent>().Subscribe(AddPerformancePresets);
            _sdkManager = sdkManager;
            _osdManager.Start(_events);
            _performancePresets = new Dictionary<String,EventHandler>();
            
            string hover = HOVER_STRING;
            if (hover.Length > NOTIFYICON_TEXT_LENGTH)
            {
                hover = hover.Substring(0, NOTIFYICON_TEXT_LENGTH);
            }

            // The icon is read from the application's own resources through a pack URI.
            Stream iconStream = Application
                .GetResourceStream(new Uri("pack://application:,,,/NUC_icon.ico"))
                .Stream;
            // Asking for the system small-icon size selects the matching image from the .ico file
            // for the tray.
            var iconSize = System.Windows.Forms.SystemInformation.SmallIconSize;
            var trailicon = new Icon(iconStream, iconSize);

            // Visible from construction on, so the icon appears as soon as the singleton is first
            // resolved.
            _trayIcon = new NotifyIcon()
            {
                Text = hover,
                Icon = trailicon,
                Visible = true
            };
            _trayIcon.MouseClick += TrayIcon_MouseClick;

            // Static event, so the handler keeps this instance referenced for as long as the
            // process runs.
            SystemEvents.DisplaySettingsChanged += OnDisplaySettingsChanged;
            // The first build has no presets: Open, separator, version, separator, Exit.
            ReformatMenu();
        }

        private void AddPerformancePresets(Dictionary<String,EventHandler> Items)
        {
            // Uses the caller's dictionary as it is given; a null argument makes ReformatMenu
            // throw when it reads Count.
            _performancePresets = Items;
            ReformatMenu();
        }


        
        /// <summary>
        /// Builds a new ContextMenuStrip each time. With two presets the order is Open, separator,
        /// preset 1, preset 2, separator, version, separator, Exit.
        /// </summary>
        private void ReformatMenu()
        {
            var menu = new ContextMenuStrip()
            {
                Font = TrayAppModels.TrayAppMenuRenderer.MenuFont,
                ForeColor = TrayAppModels.TrayAppColorTable.TRAY_MENU_TEXT_COLOR,
                Renderer = new TrayAppModels.TrayAppMenuRenderer()
            };
            
                var open = new ToolStripMenuItem(OPEN_STRING)
                {
                    Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                };
                open.Click += Open_Click;
                menu.Items.Add(open);
            // The separator and the preset items are added only when at least one preset exists.
            if (_performancePresets.Count > 0) 
                {

                    menu.Items.Add(new ToolStripSeparator()
                    {
                        Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                    });
                    foreach (var preset in _performancePresets)
                    {
                        var availablePreset = new ToolStripMenuItem(preset.Key)
                        {
                            Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                            
                        };
                        // A foreach loop variable is scoped to each iteration, so every item's
                        // lambda calls that item's own handler.
                        availablePreset.Click += (sender, e) => preset.Value(sender,e);
                        menu.Items.Add(availablePreset);
                    }
                }

                menu.Items.Add(new ToolStripSeparator()
                {
                    Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                });

                // Has no click handler; it only displays the version text.
                var version = new ToolStripMenuItem(VERSION_STRING)
                {
                    Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                };
                menu.Items.Add(version);

                menu.Items.Add(new ToolStripSeparator()
                {
                    Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                });

                var exit = new ToolStripMenuItem(EXIT_STRING)
                {
                    Padding = new Padding(TrayAppModels.TrayAppMenuRenderer.ItemPadding)
                };
                exit.Click += Exit_Click;
                menu.Items.Add(exit);

                _trayIcon.ContextMenuStrip = menu;
            }

            public void SetMainWindow(Window MainWindow)
            {
                _mainWindow = MainWindow;
            }

            private void TrayIcon_MouseClick(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Publishes true before showing the window, the opposite of the value
                    // published in tray mode and on shutdown.
                    _events.GetEvent<VelnoNo.Events.SubscribeEvent>().Publish(true);

                    // Falls back to the window stored by SetMainWindow when the application has no
                    // current MainWindow.
                    if (Application.Current.MainWindow == null)
                    {
                        Application.Current.MainWindow = _mainWindow;
                    }

                    // Restores the window from minimized before showing and activating it.
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                    Application.Current.MainWindow.Show();
                    Application.Current.MainWindow.Activate();
                }
            }

            private void Open_Click(object sender, EventArgs e)
            {
                // Unlike a left click, this shows the window without restoring it from
                // minimized or activating it.
                _events.GetEvent<VelnoNo.Events.SubscribeEvent>().Publish(true);
                _mainWindow.Show();
            }

            private void Exit_Click(object sender, EventArgs e)
            {
                // Shutdown is requested first; the icon is then hidden and disposed so it is
                // removed from the tray.
                Application.Current.Shutdown();
                _trayIcon.Visible = false;
                _trayIcon.Dispose();
            }
            
            private void OnDisplaySettingsChanged(object sender, EventArgs e)
            {
                Stream iconStream = Application
                    .GetResourceStream(new Uri("pack://application:,,,/NUC_icon.ico"))
                    .Stream;
                var iconSize = System.Windows.Forms.SystemInformation.SmallIconSize;

                // A new Icon is built because the small-icon size can change along with the
                // display settings.
                _trayIcon.Icon = new Icon(iconStream, iconSize);

                // Hiding the icon, pausing for one second on the calling thread and showing it
                // again re-adds the icon to the tray with the new image.
                _trayIcon.Visible = false;
                Thread.Sleep(1000);
                _trayIcon.Visible = true;
            }

            /// <summary>
            /// Called by App in tray mode; it pulls TrayMenuPerformanceProfiles from the SDK
            /// manager and rebuilds the menu along the same path the event uses.
            /// </summary>
            public void UiNotLoaded()
            {
               AddPerformancePresets(_sdkManager.TrayMenuPerformanceProfiles);
            }
    }
}
