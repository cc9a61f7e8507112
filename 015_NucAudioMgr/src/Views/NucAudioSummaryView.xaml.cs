/*
 * Audio tuning summary card. The constructor fills the language list from the shared
 * SoundResearchMgr and reads the app culture id. When the customization languages folder exists,
 * it also writes a customer strings file. On each Loaded it takes the shared view model, which is
 * null when the driver check or its creation failed, and points it at the customer folders when
 * that same folder exists. It then binds the view model, resets every output item's user
 * parameters on first launch and selects the language; Unloaded clears IsLoaded, and the open
 * button navigates to the detail page.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Models;
using BeldaZa;
using Prism.Events;
using Prism.Ioc;
using Prism.Logging;
using Prism.Regions;
using TALLALIO;
using GALTAVIA;
using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace NucAudioMgr.Views
{
    /// <summary>
    /// Interaction logic for NucAudioSummaryView.xaml
    /// </summary>
    public partial class NucAudioSummaryView : UserControl
    {
        private readonly IRegionManager _regionManager;
        private readonly IContainerExtension _container;
        private readonly IEventAggregator _event;
        private readonly ICustomResourceManager _resourceManager;
        private readonly ILoggerFacade _logger;
        /// <summary>
        /// Culture id as returned by GetCurrentCultureId. The switches below compare it against
        /// lower-case ids such as "en-us", so any other casing falls to the default.
        /// </summary>
        private readonly string UiLanguage;
        public ViewModel ViewModel { get; private set; }

        /// <summary>
        /// Captured in the constructor and used by background tasks to run control access on the
        /// thread that created this view.
        /// </summary>
        private Dispatcher UiDispatcher { get; set; }

        private SoundResearchMgr _libmgr;

        /// <summary>
        /// Shipped strings are read from Assets\Strings beside the assembly; the trailing
        /// separators make these ready to combine with a file name.
        /// </summary>
        public static readonly string DEFAULT_AUDIO_TUNING_ASSETS_DIRECTORY = Path.Combine(ApplicationConstants.ASSEMBLY_PATH, "Assets\\");
        public static readonly string DEFAULT_AUDIO_TUNING_STRINGS_DIRECTORY = Path.Combine(DEFAULT_AUDIO_TUNING_ASSETS_DIRECTORY, "Strings\\");

        /// <summary>
        /// Customer copies live under the profile folder; ApplyCustomerStrings writes here and
        /// Loaded points the view model here.
        /// </summary>
        public static readonly string AUDIO_TUNING_SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "AudioTuningSettings\\");
        public static readonly string CUSTOMER_AUDIO_TUNING_ASSETS_DIRECTORY = Path.Combine(AUDIO_TUNING_SETTINGS_DIRECTORY, "Assets\\");
        public static readonly string CUSTOMER_AUDIO_TUNING_STRINGS_DIRECTORY = Path.Combine(CUSTOMER_AUDIO_TUNING_ASSETS_DIRECTORY, "Strings\\");

        public NucAudioSummaryView(IRegionManager regionManager,
            IContainerExtension container,
            IEventAggregator events,
            ICustomResourceManager resourceManager,
            ILoggerFacade logger,
            SoundResearchMgr libmgr)
        {
            _regionManager = regionManager;
            _container = container;
            _event = events;
            _resourceManager = resourceManager;
            _logger = logger;
            _libmgr = libmgr;
            this.InitializeComponent();
            // The language box lists the studio's language tags, so SyncSeltezaLocale can select one.
            cboxLanguage.ItemsSource = _libmgr.SupportedLanguages;
            // CurrentDispatcher is the dispatcher of the thread running this constructor, which
            // owns the controls InitializeComponent just created.
            this.UiDispatcher = Dispatcher.CurrentDispatcher;

            // App culture is retreived as a string and
            // applied to SELTEZA via it's corresponding "culture name", aka its Tag attribute (i.e. "en-US").
            UiLanguage = _resourceManager.GetCurrentCultureId();
            // The customer strings file is written here, before Loaded redirects StringsDirectory
            // under the same folder test, so the redirected folder already holds the current
            // language's file.
            if(Directory.Exists(CustomizationMgr.Models.CustomSettingsPathConstants.LANGUAGES_PATH))
            {
                ApplyCustomerStrings();
            }
            Loaded += NucAudioSummaryView_Loaded;
            Unloaded += NucAudioSummaryView_Unloaded;
            _event.GetEvent<VelnoNo.Events.SubscribeEvent>().Subscribe(OnClosing);
        }

        void OnClosing(bool closing)
        {

        }

        /// <summary>
        /// ViewModel stays null when Loaded returned early, hence the check.
        /// </summary>
        private void NucAudioSummaryView_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ViewModel != null)
            {
                // This viewmodel needs to be aware if the UI is being viewed.
                ViewModel.IsLoaded = false;
            }
        }

        // SELTEZA expects a view to indicate when it is loaded
        private void NucAudioSummaryView_Loaded(object sender, RoutedEventArgs e)
        {
            // Fetched on every Loaded rather than in the constructor. SoundResearchMgr returns
            // null when the driver check failed, and the view then stays unbound.
            ViewModel = _libmgr.GetViewModel();
            if (ViewModel == null)
            {
                return;
            }

            // Same folder test as in the constructor, so lookups switch to the profile copies only
            // when those were generated.
            if (Directory.Exists(CustomizationMgr.Models.CustomSettingsPathConstants.LANGUAGES_PATH))
            {
                ViewModel.AssetsDirectory = CUSTOMER_AUDIO_TUNING_ASSETS_DIRECTORY;
                ViewModel.StringsDirectory = CUSTOMER_AUDIO_TUNING_STRINGS_DIRECTORY;
            }
            ContentRoot.DataContext = ViewModel?.MainModel;

            // Common logic for wiring up the viewmodel and the UI
            if (ViewModel != null)
            {
                ViewModel.IsLoaded = true;

                // A null resource manager counts as not a first launch.
                if (_resourceManager?.IsFirstLaunch() ?? false)
                {
                    // Queued on the dispatcher so it starts after Loaded finishes; Task.Run keeps
                    // the one-second wait off the UI thread.
                    UiDispatcher.BeginInvoke((Action)(() =>
                    {
                        Task.Run(async () =>
                        {
                            // The one-second wait gives the output list time to fill before
                            // Items.Count is read (on the UI thread, which owns the list).
                            await Task.Delay(1000);
                            // The count is read on the UI thread on each pass, so items added
                            // during the loop are still reached.
                            for (int i = 0; i < UiDispatcher.Invoke(() => cbOutputItems.Items.Count); i++)
                            {
                                // Awaiting each queued call before i++ matters. The lambda
                                // captures the loop's single variable i, so it must run before the
                                // next increment or it would see a later index.
                                await UiDispatcher.BeginInvoke((Action)(() =>
                                {
                                    try
                                    {
                                        // Item i is selected before the reset that follows. An
                                        // exception on one item is written to the console and the
                                        // loop goes on.
                                        cbOutputItems.SelectedIndex = i;
                                        ((IModelBase)ViewModel.MainModel).EFX.ResetUserParameters();
                                    }
                                    catch (Exception e)
                                    {
                                        Console.WriteLine($"{e}");
                                    }
                                }));
                            }
                        });
                    }));
                }

                // Runs only when a view model exists, so the language box keeps no selection
                // otherwise.
                SyncSeltezaLocale();
            }
        }

        /// <summary>
        /// Opens the audio page the way the other summary cards open theirs: the shell region shows
        /// DetailView, then its detail region NucAudioView.
        /// </summary>
        private void OpenDetailView_Click(object sender, RoutedEventArgs e)
        {
            // CardTitle hands the card's title text to DetailView.
            NavigationParameters navigationParameters = new NavigationParameters();
            navigationParameters.Add("CardTitle", CardTitle.Text);
            _regionManager.Regions["MainContentRegion"].RequestNavigate("DetailView", navigationParameters);
            _regionManager.Regions["DetailContentRegion"].RequestNavigate("NucAudioView");
        }

        /// <summary>
        /// Same per-item reset as the first-launch path in NucAudioSummaryView_Loaded. After one
        /// second, each output item is selected and reset in turn on the UI thread, and each call
        /// is awaited before the loop advances.
        /// </summary>
        private void ResetOutputDeviceParameters()
        {
            Task.Run(async () =>
            {
                await Task.Delay(1000);
                for (int i = 0; i < cbOutputItems.Items.Count; i++)
                {
                    await UiDispatcher.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            cbOutputItems.SelectedIndex = i;
                            ((IModelBase)ViewModel.MainModel).EFX.ResetUserParameters();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine($"{e}");
                        }
                    }));
                }
            });
        }

        // <summary>
        // At UI init we will attempt to sync the viewmodel's locale to the UI device. If there is an issue
        // with doing this, we will default to English(United States).
        // </summary>

        private void SyncSeltezaLocale()
        {
            // Maps the lower-case culture id to an entry of SupportedLanguages: "nb-no" selects
            // "no", "sv-se" selects "se", and an unlisted id such as "en-gb" selects "en".
            switch (UiLanguage)
            {
                case "en-us":
                    cboxLanguage.SelectedItem = "en";
                    break;
                case "de-de":
                    cboxLanguage.SelectedItem = "de";
                    break;
                case "es-es":
                    cboxLanguage.SelectedItem = "es";
                    break;
                case "fr-fr":
                    cboxLanguage.SelectedItem = "fr";
                    break;
                case "it-it":
                    cboxLanguage.SelectedItem = "it";
                    break;
                case "ja-jp":
                    cboxLanguage.SelectedItem = "ja";
                    break;
                case "ko-kr":
                    cboxLanguage.SelectedItem = "ko";
                    break;
                case "pt-pt":
                    cboxLanguage.SelectedItem = "pt";
                    break;
                case "ru-ru":
                    cboxLanguage.SelectedItem = "ru";
                    break;
                case "zh-cn":
                    cboxLanguage.SelectedItem = "zh-CN";
                    break;
                case "zh-tw":
                    cboxLanguage.SelectedItem = "zh-TW";
                    break;
                case "nb-no":
                    cboxLanguage.SelectedItem = "no";
                    break;
                case "sv-se":
                    cboxLanguage.SelectedItem = "se";
                    break;
                default:  // If nothing matches, default to English(US)
                    cboxLanguage.SelectedItem = "en";
                    break;
            }
        }

        /// <summary>
        /// Builds the customer strings file for the current language. Every key of the shipped file
        /// is kept, taking the application's resource value when Application.Current.Resources has
        /// that key and the shipped value otherwise. The result overwrites the customer file.
        /// </summary>
        private void ApplyCustomerStrings(bool CutomerAppTitle = false)
        {
            string LanguageFileName = GetLanguageFileName();
            string BaseStringFile = Path.Combine(DEFAULT_AUDIO_TUNING_STRINGS_DIRECTORY, LanguageFileName);
            string CustomerStringFile = System.IO.Path.Combine(CUSTOMER_AUDIO_TUNING_STRINGS_DIRECTORY, LanguageFileName);
            var table = new Hashtable();
            // ResXResourceWriter does not create folders, so the customer strings folder must
            // exist first.
            if (!Directory.Exists(CUSTOMER_AUDIO_TUNING_STRINGS_DIRECTORY))
            {
                Directory.CreateDirectory(CUSTOMER_AUDIO_TUNING_STRINGS_DIRECTORY);
            }

            using (var resXResourceReader = new ResXResourceReader(BaseStringFile))
            {
                foreach (DictionaryEntry dictionaryEntry in resXResourceReader)
                {
                    if (System.Windows.Application.Current.Resources.Contains(dictionaryEntry.Key))
                    {
                        Console.WriteLine($"Key: {dictionaryEntry.Key}, Value: {dictionaryEntry.Value}    ->    {System.Windows.Application.Current.Resources[dictionaryEntry.Key]}");
                        // Hashtable.Add throws on a repeated key, so the shipped file must hold
                        // each key once.
                        table.Add(dictionaryEntry.Key.ToString(), System.Windows.Application.Current.Resources[dictionaryEntry.Key].ToString());
                    }
                    else
                    {
                        Console.WriteLine($"Key: {dictionaryEntry.Key}, Value: {dictionaryEntry.Value}");
                        table.Add(dictionaryEntry.Key.ToString(), dictionaryEntry.Value.ToString());
                    }
                }
            }

            // The writer replaces any existing customer file, and keys come out in Hashtable order
            // rather than the shipped file's order.
            using (var resXResourceWriter = new ResXResourceWriter(CustomerStringFile))
            {
                foreach (var key in table.Keys)
                {
                    resXResourceWriter.AddResource(key.ToString(), table[key]);
                }

                // Generate writes the collected resources out to the customer file.
                resXResourceWriter.Generate();
                resXResourceWriter.Close();
            }
        }

        /// <summary>
        /// File names follow the tags used by SyncSeltezaLocale: "fr-fr" gives "fr_Resources.txt",
        /// "zh-tw" gives "zh-TW_Resources.txt", and an unlisted id gives "en_Resources.txt".
        /// </summary>
        private string GetLanguageFileName()
        {
            switch (UiLanguage)
            {
                case "en-us":
                case "de-de":
                case "es-es":
                case "fr-fr":
                case "it-it":
                case "ja-jp":
                case "ko-kr":
                case "pt-pt":
                case "ru-ru":
                    // The first two letters are the language code, so "ja-jp" gives
                    // "ja_Resources.txt".
                    return UiLanguage.Substring(0, 2) + "_Resources.txt";
                case "zh-cn":
                    return "zh-CN" + "_Resources.txt";
                case "zh-tw":
                    return "zh-TW" + "_Resources.txt";
                case "nb-no":
                    return "no" + "_Resources.txt";
                case "sv-se":
                    return "se" + "_Resources.txt";
                default:  // If nothing matches, default to English(US)
                    return "en-us".Substring(0, 2) + "_Resources.txt";
            }
        }
    }
}
