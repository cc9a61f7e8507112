/*
 * Builds the WPF application's resource lookup from built-in sources and customer-supplied files.
 * The constructor merges the default strings and styles into Application.Current.Resources, so the
 * application object must exist first. LoadCustomResources then reads the settings, title, color,
 * icon and language files from the custom folder. It merges them after the defaults so that the
 * later dictionaries win. Culture ids are lower-cased IETF tags shared by both string tables.
 * Setting types registered before LoadCustomResources or GenerateDefaultFile take part in JSON
 * type binding.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Utilities;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Prism.Events;
using Prism.Logging;
using Svg;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Color = System.Windows.Media.Color;
using ErrorEventArgs = Newtonsoft.Json.Serialization.ErrorEventArgs;

namespace CustomizationMgr.Models
{
    public class CustomResourceManager : ICustomResourceManager
    {
        #region Private Members

        private readonly ILoggerFacade _logger;
        private readonly IEventAggregator _events;

        /// <summary>
        /// Maps a culture id to one dictionary that merges every language file for that culture
        /// from the custom Languages folder. Only LoadCustomStrings fills it.
        /// </summary>
        private Dictionary<string, ResourceDictionary> _customStrings = new Dictionary<string, ResourceDictionary>();
        /// <summary>
        /// Maps a culture id to one dictionary that merges every i18n page of that culture from the
        /// loaded assemblies. LoadComponentStrings adds to the same entries.
        /// </summary>
        private Dictionary<string, ResourceDictionary> _defaultStrings = new Dictionary<string, ResourceDictionary>();

        /// <summary>
        /// Stays null until LoadCustomStyles reaches LoadCustomIcons, which happens only when the
        /// custom root folder exists. GetCustomIcon treats null as having no icons.
        /// </summary>
        private Dictionary<IconType, BitmapSource> _customIcons;
        private CustomAppTitleSettings _customAppTitleSettings;

        /// <summary>
        /// UserPreferenceChanged replaces this on a locale change. Dictionaries that were already
        /// merged are not merged again.
        /// </summary>
        private CultureInfo _currentUiCulture;
        /// <summary>
        /// Stays null when there are no settings or the settings name an unknown culture, which
        /// makes its id the empty string.
        /// </summary>
        private CultureInfo _customDefaultCulture;
        private readonly CultureInfo _defaultCulture;
        /// <summary>
        /// Stays null until LoadCustomResources finds a string table for some culture. After that
        /// it holds the last culture whose table was merged.
        /// </summary>
        private string _currentCultureId;

        /// <summary>
        /// Holds the default objects that GenerateDefaultFile writes, while _customSettingsTypes
        /// feeds the type binder. The two lists are not index-aligned, because
        /// AddKnownCustomSettingTypes and GetSavedSettings add types with no defaults.
        /// </summary>
        private readonly List<object> _defaultSettings = new List<object>();
        private readonly List<Type> _customSettingsTypes = new List<Type>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Null until LoadCustomResources runs, and it stays null when the settings file is missing
        /// or fails to parse. In that case AppLogo reports the default logo.
        /// </summary>
        public CustomAppSettings CustomAppSettings { get; private set; }

        #endregion Public Properties

        #region Constructor

        public CustomResourceManager(ILoggerFacade logger, IEventAggregator events)
        {
            _logger = logger;
            _events = events;

            // The fallback string culture. It is merged before the UI culture so that UI-culture
            // strings override it.
            _defaultCulture = new CultureInfo("en-US");
            _currentUiCulture = CultureInfo.CurrentUICulture;
            SystemEvents.UserPreferenceChanged += UserPreferenceChanged;

            // Needs Application.Current, because the default strings and styles are merged into
            // its resources here.
            InitializeResources();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Frees the GDI handle that Bitmap.GetHbitmap creates in CreateBitmapSource.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Keeps a persisted FirstLaunch flag. If the optimizations file exists, the flag is forced
        /// to false. With no saved flag, it saves and returns true; otherwise it returns the stored
        /// value. Nothing here clears a stored true, so a fresh install answers true on every call
        /// until the optimizations file appears. Any exception is logged and answered as false.
        /// </summary>
        public bool IsFirstLaunch()
        {
            try
            {
                if (ApplicationConstants.OptimizationsFileExists())
                {
                    ApplicationSaving.Save("FirstLaunch", false);
                    return false;
                }

                if (!ApplicationSaving.IsHasFile("FirstLaunch"))
                {
                    ApplicationSaving.Save("FirstLaunch", true);
                    return true;
                }

                return ApplicationSaving.Read<bool>("FirstLaunch");
            }
            catch (Exception ex)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
                return false;
            }
        }

        /// <summary>
        /// The order of steps matters. The title and app settings are read first, and the custom
        /// default culture comes from those settings. Styles load before strings. LogoLoadedEvent
        /// is published only once CustomAppSettings is set, so AppLogo can answer.
        /// </summary>
        public void LoadCustomResources()
        {
            _customAppTitleSettings = LoadCustomAppTitleSettings();
            CustomAppSettings = GetSavedSettings();

            if (CustomAppSettings != null)
            {
                try
                {
                    // An unknown culture name throws here. The exception is swallowed, so the
                    // custom default culture stays null and its id is the empty string.
                    _customDefaultCulture = new CultureInfo(CustomAppSettings.DefaultLanguage);
                }
                catch (Exception)
                {
                }
            }

            LoadCustomStyles();
            LoadCustomStrings();
            _events.GetEvent<LogoLoadedEvent>().Publish();

            // String tables merge from least to most specific: default culture, UI culture, custom
            // default culture, then custom UI culture. Later merged dictionaries win, and
            // _currentCultureId ends as the last one merged. For example, with UI culture es-ES,
            // built-in tables en-us and es-es, and a custom en-us table with custom default en-US,
            // the merge order is en-us, es-es, then custom en-us. The current id ends as en-us.
            if (_defaultStrings != null)
            {
                if (_defaultStrings.ContainsKey(GetDefaultCultureId()))
                {
                    Application.Current.Resources.MergedDictionaries.Add(_defaultStrings[GetDefaultCultureId()]);
                    _currentCultureId = GetDefaultCultureId();
                }
                if (_defaultStrings.ContainsKey(GetCurrentUiCultureId()))
                {
                    Application.Current.Resources.MergedDictionaries.Add(_defaultStrings[GetCurrentUiCultureId()]);
                    _currentCultureId = GetCurrentUiCultureId();
                }
            }
            if (_customStrings != null)
            {
                if (_customStrings.ContainsKey(GetCustomDefaultCultureId()))
                {
                    Application.Current.Resources.MergedDictionaries.Add(_customStrings[GetCustomDefaultCultureId()]);
                    _currentCultureId = GetCustomDefaultCultureId();
                }
                if (_customStrings.ContainsKey(GetCurrentUiCultureId()))
                {
                    Application.Current.Resources.MergedDictionaries.Add(_customStrings[GetCurrentUiCultureId()]);
                    _currentCultureId = GetCurrentUiCultureId();
                }
            }
            // Custom titles apply only when there is at least one title, at least one location and
            // a default language. Otherwise subscribers are told that no custom title is in use.
            if (_customAppTitleSettings?.CustomAppTitle?.Count() > 0
                && _customAppTitleSettings?.CustomAppTitleLocation?.Count() > 0
                && !string.IsNullOrEmpty(_customAppTitleSettings.DefaultTitleLanguage))
            {
                ApplyCustomAppTitleStrings(_customAppTitleSettings.CustomAppTitleLocation,
                                           _customAppTitleSettings.DefaultTitleLanguage,
                                           _customAppTitleSettings.CustomAppTitle);
            }
            else
            {
                _events.GetEvent<CustomAppTitleEvent>().Publish(false);
            }
        }

        /// <summary>
        /// Lists the types the serializer may bind while reading the title file from the custom
        /// root. The caller checks the result with null-conditional access.
        /// </summary>
        private CustomAppTitleSettings LoadCustomAppTitleSettings()
        {
            List<Type> customAppTitleSettingsTypes = new List<Type>()
            {
                typeof(CustomAppTitleSettings),
                typeof(Dictionary<string, string>),
                typeof(List<AppTitleLocation>)
            };
            return SeltezaJsonSerializer.Deserialize<CustomAppTitleSettings>(CustomSettingsPathConstants.APP_TITLE_SETTINGS,
                                                                                 customAppTitleSettingsTypes,
                                                                                 JsonErrorHandler);
        }

        private void ApplyCustomAppTitleStrings(List<AppTitleLocation> CustomLocations, string DefaultTitleLanguage, Dictionary<string, string> CustomTitles)
        {
            // The UI-culture dictionary is merged after the default one so it overrides it. The UI
            // id is lower case, so title keys such as "es-ES" are matched ignoring case.
            if (!string.IsNullOrEmpty(DefaultTitleLanguage)
                && CustomTitles.ContainsKey(DefaultTitleLanguage))
            {
                // ContainsKey is case-sensitive, so DefaultTitleLanguage must spell a title key
                // exactly, unlike the UI-culture lookup.
                ResourceDictionary defaultDicionary = new ResourceDictionary();
                AddTitleValue(defaultDicionary, CustomLocations, AppTitleLocation.MainTitleBar, "MainTitleBarAppName", CustomTitles, DefaultTitleLanguage);
                AddTitleValue(defaultDicionary, CustomLocations, AppTitleLocation.TrayAppMenu, "TrayAppMenuAppName", CustomTitles, DefaultTitleLanguage);
                AddTitleValue(defaultDicionary, CustomLocations, AppTitleLocation.TrayAppHover, "TrayAppHoverAppName", CustomTitles, DefaultTitleLanguage);
                Application.Current.Resources.MergedDictionaries.Add(defaultDicionary);
            }

            string currentUICultureID = CustomTitles.Keys.FirstOrDefault(key => key.Equals(GetCurrentUiCultureId(), StringComparison.OrdinalIgnoreCase));
            if (currentUICultureID != null)
            {
                ResourceDictionary currentDicionary = new ResourceDictionary();
                AddTitleValue(currentDicionary, CustomLocations, AppTitleLocation.MainTitleBar, "MainTitleBarAppName", CustomTitles, currentUICultureID);
                AddTitleValue(currentDicionary, CustomLocations, AppTitleLocation.TrayAppMenu, "TrayAppMenuAppName", CustomTitles, currentUICultureID);
                AddTitleValue(currentDicionary, CustomLocations, AppTitleLocation.TrayAppHover, "TrayAppHoverAppName", CustomTitles, currentUICultureID);
                Application.Current.Resources.MergedDictionaries.Add(currentDicionary);
            }

            // Only the main title bar location turns the custom title event on. Tray-only titles
            // still get their resources but publish false.
            if (CustomLocations.Contains(AppTitleLocation.MainTitleBar))
            {
                _events.GetEvent<CustomAppTitleEvent>().Publish(true);
            }
            else
            {
                _events.GetEvent<CustomAppTitleEvent>().Publish(false);
            }

        }

        /// <summary>
        /// Adds the title only when its location is enabled. customTitles must contain languageKey,
        /// otherwise the indexer throws; both callers check this first.
        /// </summary>
        private void AddTitleValue(ResourceDictionary resources, List<AppTitleLocation> customLocations, AppTitleLocation location, string titleKey, Dictionary<string, string> customTitles, string languageKey)
        {
            if (customLocations.Contains(location))
            {
                resources.Add(titleKey, customTitles[languageKey]);
            }
        }


        /// <summary>
        /// Writes template files to the executable's folder, not to the custom root that the
        /// loaders read. Types and defaults registered through AddKnownCustomSettingType before
        /// this call are included.
        /// </summary>
        public void GenerateDefaultFile()
        {
            CustomAppSettings customAppSettings = CustomAppSettings.GetDefaultSettings(_defaultSettings);
            // The first command-line argument is the executable path, so its directory is the
            // program folder.
            string filePath = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            filePath = Path.Combine(filePath, "AppSettings.json");
            SeltezaJsonSerializer.SerializeWithBinding(customAppSettings, filePath, _customSettingsTypes);

            CustomAppTitleSettings customAppTitleSettings = CustomAppTitleSettings.GetDefaultSettings();
            filePath = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            filePath = Path.Combine(filePath, "CustomAppTitle.json");
            SeltezaJsonSerializer.Serialize<CustomAppTitleSettings>(customAppTitleSettings, filePath);
        }

        /// <summary>
        /// Setting Source loads the dictionary at once, so a bad URI throws before anything is
        /// merged.
        /// </summary>
        public void LoadComponentStyleDictionary(string SourceUriString)
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary
            {
                Source = new Uri(SourceUriString)
            };

            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
        }

        /// <summary>
        /// Culture tables newly created here reach the application resources only through a later
        /// LoadCustomResources call.
        /// </summary>
        public void LoadComponentStrings(string AssemblyName)
        {
            LoadStringsFromAssembly(AssemblyName);
        }

        /// <summary>
        /// Registers one setting type for binding, together with its default object for
        /// GenerateDefaultFile.
        /// </summary>
        public void AddKnownCustomSettingType(Type type, object defaultSetting)
        {
            _customSettingsTypes.Add(type);
            _defaultSettings.Add(defaultSetting);
        }

        /// <summary>
        /// Registers types for binding only, with no default objects.
        /// </summary>
        public void AddKnownCustomSettingTypes(List<Type> types)
        {
            foreach (Type type in types)
            {
                _customSettingsTypes.Add(type);
            }
        }

        #endregion Public Methods

        #region Cultures

        /// <summary>
        /// An id is the lower-cased IETF tag, so en-US gives en-us, matching the keys of both
        /// string tables. A null culture gives the empty string.
        /// </summary>
        private string GetDefaultCultureId()
        {
            if (_defaultCulture == null) return "";
            return _defaultCulture.IetfLanguageTag.ToLower();
        }

        public string GetCustomDefaultCultureId()
        {
            if (_customDefaultCulture == null) return "";
            return _customDefaultCulture.IetfLanguageTag.ToLower();
        }

        private string GetCurrentUiCultureId()
        {
            if (_currentUiCulture == null) return "";
            return _currentUiCulture.IetfLanguageTag.ToLower();
        }

        /// <summary>
        /// Null until LoadCustomResources merges some table.
        /// </summary>
        public string GetCurrentCultureId() => _currentCultureId;

        #endregion

        #region Static Resource Initialization

        private void InitializeResources()
        {
            LoadDefaultStrings();
            LoadDefaultStyles();
        }

        /// <summary>
        /// Logs the parse error and marks it handled, so Json.NET skips the bad member and keeps
        /// deserializing instead of throwing.
        /// </summary>
        private void JsonErrorHandler(object sender, ErrorEventArgs errorArgs)
        {
            _logger.Log("Error parsing custom data: " + errorArgs.ErrorContext.Error.Message, Category.Warn, Priority.High);
            errorArgs.ErrorContext.Handled = true;
        }

        private CustomAppSettings GetSavedSettings()
        {
            // The root type must be in the known list for the binder to resolve its type name.
            // Each call appends it again.
            _customSettingsTypes.Add(typeof(CustomAppSettings));
            return CustomSettingsDeserializer.DeserializeCustomSettings(CustomSettingsPathConstants.APP_SETTINGS, _customSettingsTypes, JsonErrorHandler);
        }

        /// <summary>
        /// Only the stored culture changes. InstalledUICulture is the operating system's install
        /// language, not the thread's current UI culture.
        /// </summary>
        private void UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            if (e.Category == UserPreferenceCategory.Locale)
            {
                _currentUiCulture = CultureInfo.InstalledUICulture;
            }
        }

        /// <summary>
        /// Uses the same default-then-UI order as LoadCustomResources, so UI-culture strings
        /// override en-us ones.
        /// </summary>
        private void LoadDefaultStrings()
        {
            LoadStringsFromAssembly("Infrastructure");
            if (_defaultStrings != null)
            {
                if (_defaultStrings.ContainsKey(GetDefaultCultureId()))
                    Application.Current.Resources.MergedDictionaries.Add(_defaultStrings[GetDefaultCultureId()]);
                if (_defaultStrings.ContainsKey(GetCurrentUiCultureId()))
                    Application.Current.Resources.MergedDictionaries.Add(_defaultStrings[GetCurrentUiCultureId()]);
            }
        }

        private void LoadStringsFromAssembly(string AssemblyName)
        {
            // Assembly.Load throws for an unknown name, and a missing .g.resources stream makes
            // the ResourceReader constructor throw. Neither error is caught here.
            Assembly assembly = Assembly.Load(AssemblyName);
            using (ResourceReader reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    // Resource names such as "i18n/<culture>/strings.<culture>.baml" qualify; the
                    // second-to-last piece is taken as the culture id.
                    string[] entryPieces = entry.Key.ToString().Split(StyleLogoConstants.FILE_DELIMITERS);
                    // Only compiled pages under an i18n root count. The folder test ignores case
                    // but the .baml extension test does not.
                    if (entryPieces[0].Equals("i18N", StringComparison.OrdinalIgnoreCase) &&
                        new FileInfo(entry.Key.ToString()).Extension.Equals(".baml"))
                    {
                        string cultureId = entryPieces[entryPieces.Length - LocalizationConstants.LANGUAGE_ID_POSITION].ToLower();
                        string baseAssemblyString = "pack://application:,,,/" + AssemblyName + ";component/";
                        ResourceDictionary resourceDictionary = new ResourceDictionary
                        {
                            Source = new Uri(baseAssemblyString + entry.Key.ToString().Replace(".baml", ".xaml"))
                        };

                        // Pages of one culture, from this assembly and from others, collect into a
                        // single table per culture id.
                        if (!_defaultStrings.ContainsKey(cultureId))
                        {
                            _defaultStrings.Add(cultureId, new ResourceDictionary());
                        }
                        _defaultStrings[cultureId].MergedDictionaries.Add(resourceDictionary);
                    }
                }
            }
        }

        private void LoadCustomStrings()
        {
            // With no Languages folder there are no custom strings. Otherwise every file in the
            // folder is tried as a flat key-to-string JSON map.
            if (!Directory.Exists(CustomSettingsPathConstants.LANGUAGES_PATH))
                return;

            string[] localizationFiles = Directory.GetFiles(CustomSettingsPathConstants.LANGUAGES_PATH);
            foreach (string fileName in localizationFiles)
            {
                string tagId = ReadLanguageTagFromFileName(fileName);

                List<Type> languageSettings = new List<Type>()
                {
                    typeof(Dictionary<string, string>)
                };
                // A file that is empty or fails to parse yields null and is skipped.
                Dictionary<string, string> customStrings = SeltezaJsonSerializer.Deserialize<Dictionary<string, string>>(fileName, languageSettings, JsonErrorHandler);
                if (customStrings == null)
                    continue;

                ResourceDictionary resourceDictionary = new ResourceDictionary();
                foreach (KeyValuePair<string, string> item in customStrings)
                {
                    resourceDictionary.Add(item.Key, item.Value);
                }

                // Several files with the same tag merge into one table. For shared keys the
                // later-merged file wins, and Directory.GetFiles guarantees no order.
                if (!_customStrings.ContainsKey(tagId))
                {
                    _customStrings.Add(tagId, new ResourceDictionary());
                }

                _customStrings[tagId].MergedDictionaries.Add(resourceDictionary);
            }
        }

        /// <summary>
        /// Takes the last delimited piece of the name without its extension, lower-cased. With a
        /// period delimiter, Strings.es-ES.json gives es-es. A name with no delimiter is used
        /// whole.
        /// </summary>
        private string ReadLanguageTagFromFileName(string FileName)
        {
            return Path.GetFileNameWithoutExtension(FileName).Split(StyleLogoConstants.PERIOD_FILE_DELIMITER).Last().ToLower();
        }


        /// <summary>
        /// Brushes and General are merged again after the custom colors are written, so these new
        /// instances are built while the custom color keys are already set.
        /// </summary>
        private void LoadCustomStyles()
        {
            if (!Directory.Exists(CustomSettingsPathConstants.ROOT_PATH))
                return;

            LoadCustomColors();
            LoadCustomIcons();
            LoadStyleDictionaries("Brushes");
            LoadStyleDictionaries("General");
        }

        /// <summary>
        /// Order is Colors, Brushes, Icons, General, then the listed extra dictionaries. Later
        /// merged ones win on shared keys.
        /// </summary>
        private void LoadDefaultStyles()
        {
            LoadStyleDictionaries("Colors");
            LoadStyleDictionaries("Brushes");
            LoadStyleDictionaries("Icons");
            LoadStyleDictionaries("General");
            foreach (string item in StyleLogoConstants.RESOURCE_DICTIONARY_NAMES)
            {
                LoadStyleDictionaries(item);
            }
        }

        /// <summary>
        /// The URI is STYLE_RESOURCE_PATH plus the name plus .xaml, so Brushes gives a path ending
        /// in Brushes.xaml. A missing dictionary throws here, because setting Source loads it at
        /// once.
        /// </summary>
        private void LoadStyleDictionaries(string Name)
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary
            {
                Source = new Uri(StyleLogoConstants.STYLE_RESOURCE_PATH + Name + ".xaml")
            };

            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
        }

        /// <summary>
        /// Keys set directly in Application.Current.Resources are found before any merged
        /// dictionary, so these colors override same-named ones from the default Colors dictionary.
        /// </summary>
        private void LoadCustomColors()
        {
            Dictionary<string, Color> customColors = ReadColors();
            if (customColors != null)
            {
                foreach (KeyValuePair<string, Color> item in customColors)
                {
                    if (Application.Current.Resources.Contains(item.Key))
                        Application.Current.Resources[item.Key] = item.Value;
                    else
                        Application.Current.Resources.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Reads the custom Colors file as key-to-Color pairs. Callers must handle a null result,
        /// as LoadCustomColors does.
        /// </summary>
        public Dictionary<string, Color> ReadColors()
        {
            List<Type> colorsSettings = new List<Type>()
            {
                typeof(Dictionary<string, Color>)
            };
            return SeltezaJsonSerializer.Deserialize<Dictionary<string, Color>>(CustomSettingsPathConstants.COLORS, colorsSettings, JsonErrorHandler);
        }

        /// <summary>
        /// Returns (Default, null) when no settings were loaded. For the Custom type the image
        /// comes from LoadCustomLogo and can be null. Any other type is returned with a null image.
        /// </summary>
        public KeyValuePair<AppLogoType, BitmapSource> AppLogo()
        {
            BitmapSource appLogo = null;
            if (CustomAppSettings == null)
            {
                return new KeyValuePair<AppLogoType, BitmapSource>(AppLogoType.Default, appLogo);
            }
            switch (CustomAppSettings.LogoType)
            {
                case AppLogoType.Custom:
                    appLogo = LoadCustomLogo();
                    break;
            }
            return new KeyValuePair<AppLogoType, BitmapSource>(CustomAppSettings.LogoType, appLogo);
        }

        /// <summary>
        /// Returns null when custom icons were never loaded or no file matched this type. View
        /// models call this at construction, so LoadCustomResources must run first for custom icons
        /// to appear.
        /// </summary>
        public BitmapSource GetCustomIcon(IconType type)
        {
            if (_customIcons != null && _customIcons.ContainsKey(type))
            {
                return _customIcons[type];
            }
            return null;
        }

        private void LoadCustomIcons()
        {
            // The map is created before the folder check, so a missing Icons folder leaves it
            // empty rather than null.
            _customIcons = new Dictionary<IconType, BitmapSource>();
            IEnumerable<IconType> iconTypes = Enum.GetValues(typeof(IconType)).Cast<IconType>();
            if (!Directory.Exists(CustomSettingsPathConstants.ICONS_PATH))
                return;

            string[] iconFiles = Directory.GetFiles(CustomSettingsPathConstants.ICONS_PATH);
            foreach (string file in iconFiles)
            {
                string typeName = Path.GetFileNameWithoutExtension(file);
                // Names must equal an enum member exactly, case-sensitive; unmatched names fall
                // back to Error (0) and are skipped.
                IconType iconType = iconTypes.FirstOrDefault(x => x.ToString().Equals(typeName));
                if (iconType is IconType.Error)
                    continue;

                BitmapSource bitmap = LoadBitmap(file, StyleLogoConstants.CUSTOM_SVG_ICON_HEIGHT);
                if(bitmap is null)
                    continue;

                // Each type can have only one file. A second file with the same name and another
                // extension makes Add throw.
                _customIcons.Add(iconType, bitmap);
            }
        }

        /// <summary>
        /// Picks the first root file named AppLogo, in any case and with any extension. If that
        /// file fails to load, the result is null and no other file is tried.
        /// </summary>
        private BitmapSource LoadCustomLogo()
        {
            if (!Directory.Exists(CustomSettingsPathConstants.ROOT_PATH))
                return null;

            string[] customFiles = Directory.GetFiles(CustomSettingsPathConstants.ROOT_PATH);
            foreach (string file in customFiles)
            {
                if (Path.GetFileNameWithoutExtension(file).Equals("AppLogo", StringComparison.OrdinalIgnoreCase))
                    return LoadBitmap(file, StyleLogoConstants.CUSTOM_SVG_LOGO_HEIGHT);
            }

            return null;
        }

        private BitmapSource LoadBitmap(string path, int? height = null)
        {
            Bitmap bitmap = null;

            // SVG and raster load failures alike are logged and yield null instead of throwing.
            try
            {
                if (Path.GetExtension(path).Equals(".svg", StringComparison.OrdinalIgnoreCase))
                {
                    SvgDocument svgDocument = SvgDocument.Open(path);
                    if (height != null)
                    {
                        // A width of 0 lets the Svg library derive the width from the aspect ratio
                        // at the given height.
                        bitmap = svgDocument.Draw(0, height.Value);
                    }
                    else
                    {
                        bitmap = svgDocument.Draw();
                    }
                }
                else
                {
                    bitmap = new Bitmap(path);
                }
            }
            catch (Exception ex)
            {
                _logger.Log("Invalid logo format.", Category.Debug, Priority.High);
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
            }

            return bitmap is null ? null : CreateBitmapSource(bitmap);
        }

        private BitmapSource CreateBitmapSource(Bitmap bitmap)
        {
            // GetHbitmap allocates a GDI bitmap that garbage collection never frees. The finally
            // block deletes it even when conversion throws, so no GDI handle is left per image
            // loaded.
            IntPtr hBitmap = bitmap.GetHbitmap();
            BitmapSource bitmapSource = null;

            try
            {
                bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }

            return bitmapSource;
        }

        #endregion Static Resource Initialization
    }
}
