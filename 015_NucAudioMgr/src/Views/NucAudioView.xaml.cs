/*
 * Detail page for audio tuning. The constructor sets the control's DataContext to a new
 * NucAudioViewModel, while the content, title and message areas bind to the shared view model's
 * MainModel. Loaded and Unloaded are attached only if all of that succeeds. Loaded marks the
 * shared view model as viewed, subscribes to size and spectrum changes, loads the EQ grid image
 * and selects the language; Unloaded removes the subscriptions. Each subscribed change rebuilds
 * the spectrum indicator's clip shape from the input peak spectrum.
 */
using NucAudioMgr.ViewModels;
using CustomizationMgr.Interfaces;
using Infrastructure.Models;
using BeldaZa;
using Prism.Events;
using Prism.Ioc;
using Prism.Logging;
using Prism.Regions;
using System;
using System.Windows;
using System.Windows.Controls;
using TALLALIO;

namespace NucAudioMgr.Views
{
    /// <summary>
    /// Interaction logic for NucAudioView.xaml
    /// </summary>
    public partial class NucAudioView : UserControl
    {
        private readonly IRegionManager _regionManager;
        private readonly IContainerExtension _container;
        private readonly IEventAggregator _event;
        private readonly ICustomResourceManager _resourceManager;
        private readonly ILoggerFacade _logger;
        private readonly string UiLanguage;
        /// <summary>
        /// Shared view model from SoundResearchMgr; it is null when the driver check failed.
        /// </summary>
        public ViewModel ViewModel { get; private set; }

        public NucAudioView(IRegionManager regionManager,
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
            InitializeComponent();
            // The language box lists the studio's language tags, so SyncSeltezaLocale can select one.
            cboxLanguage.ItemsSource = libmgr.SupportedLanguages;
            // App culture is retreived as a string and
            // applied to SELTEZA via it's corresponding "culture name", aka its Tag attribute (i.e. "en-US").
            UiLanguage = _resourceManager.GetCurrentCultureId();
            // If GetViewModel returns null, reading MainModel throws and the exception is logged.
            // The Loaded and Unloaded handlers are then never attached, so the handlers below can
            // assume ViewModel is set.
            try
            {
                var viewModel = new NucAudioViewModel(regionManager, events, resourceManager, logger);
                // The named roots below override this DataContext with MainModel, so only bindings
                // outside them see NucAudioViewModel.
                this.DataContext = viewModel;

                ViewModel = libmgr.GetViewModel();
                ContentRoot.DataContext = ViewModel.MainModel;
                TitleRoot.DataContext = ViewModel.MainModel;
                MessageRoot.DataContext = ViewModel.MainModel;
                Loaded += NucAudioView_Loaded;
                Unloaded += NucAudioView_Unloaded;
            }
            catch (Exception ex)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Removes exactly the handlers Loaded adds, so repeated navigation to and from the page
        /// does not stack duplicate handlers.
        /// </summary>
        private void NucAudioView_Unloaded(object sender, RoutedEventArgs e)
        {
            // This viewmodel needs to be aware if the UI is being viewed.
            ViewModel.IsLoaded = false;
            // SELTEZA viewer lifetime detection
            SpectralIndicator.SizeChanged -= SpectralIndicator_SizeChanged;  // make sure we aren't updating since we have no viewer
            ViewModel.InputPeakSpectrumChanged -= ViewModel_InputPeakSpectrumChanged;
        }

        // SELTEZA expects a view to indicate when it is loaded 
        private void NucAudioView_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModel.IsLoaded = true;
            SpectralIndicator.SizeChanged += SpectralIndicator_SizeChanged;
            ViewModel.InputPeakSpectrumChanged += ViewModel_InputPeakSpectrumChanged;
            // The image is loaded on each Loaded, through a pack URI, from the NucAudioMgr
            // assembly's Resources folder.
            var bitmap = new System.Windows.Media.Imaging.BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri("pack://application:,,,/NucAudioMgr;component/Resources/EqGrid.png");
            bitmap.EndInit();
            EqGridImage.Source = bitmap;

            SyncSeltezaLocale();
        }

        // SELTEZA Viewer Specific controls
        private void SpectralIndicator_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateSpectralIndicator();
        }

        private void ViewModel_InputPeakSpectrumChanged(object sender, object e)
        {
            UpdateSpectralIndicator();
        }

        private void UpdateSpectralIndicator()
        {
            // Skipped while the indicator has no size, such as before its first layout, since the
            // path is scaled to ActualWidth and ActualHeight.
            if ( !(SpectralIndicator.ActualWidth == 0 || SpectralIndicator.ActualHeight == 0))
            {
                System.Windows.Media.StreamGeometry clipGeometry = new System.Windows.Media.StreamGeometry();
                try
                {
                    using (System.Windows.Media.StreamGeometryContext clipGeometryCtx = clipGeometry.Open())
                    {
                        // PeakSpectrumToClipPath calls back with each path step. BEGIN_FIGURE
                        // starts a filled, closed figure, and LINE_TO adds a stroked segment
                        // without a smooth join.
                        Misc.PeakSpectrumToClipPath(ViewModel.InputPeakSpectrum, SpectralIndicator.ActualWidth, SpectralIndicator.ActualHeight, (float x, float y, BuildPathCallbackOp op) =>
                        {
                            switch (op)
                            {
                                case BuildPathCallbackOp.BEGIN_FIGURE:
                                    clipGeometryCtx.BeginFigure(new System.Windows.Point(x, y), true, true);
                                    break;
                                case BuildPathCallbackOp.LINE_TO:
                                    clipGeometryCtx.LineTo(new System.Windows.Point(x, y), true, false);
                                    break;
                                case BuildPathCallbackOp.CLOSE_FIGURE:
                                    // BeginFigure already made the figure closed. Close would
                                    // end the whole context, which the using block ends after
                                    // the last figure.
                                    break;
                            }
                        });
                    }
                    // Assigned after the using block closes the context, since a StreamGeometry
                    // holds its figures only once its context is closed.
                    SpectralIndicator.Clip = clipGeometry;
                }
                catch { }
            }
        }

        /// <summary>
        /// Same culture-to-tag mapping as NucAudioSummaryView.SyncSeltezaLocale; the two must
        /// change together and stay within SupportedLanguages.
        /// </summary>
        private void SyncSeltezaLocale()
        {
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
    }
}
