using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;
using Windows.ApplicationModel.Resources;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;
using Caliburn.Micro;
using RenbeVel.Helpers;
using RenbeVel.Interfaces;
using RenbeVel.Logging.LoggingInterfaces;
using RenbeVel.Models;
using RenbeVel.Services;

namespace RenbeVel.ViewModels
{
    /// <summary>
    /// Main viewmodel.
    /// </summary>
    public class MainViewModel : Conductor<IScreen>.Collection.OneActive
    {
        /// <summary>
        /// instance of RenbeVelSettings class to ensure
        /// a single instance of settings
        /// </summary>
        private RenbeVelSettings _icSettings;

        /* Aspect ratio parameters for image preview in x and y */
        private double _aspectRatio_X = 16;
        private double _aspectRatio_Y = 9;

        /// <summary>
        /// instance of Preset Helpers
        /// </summary>
        private PresetSettings _presetSettings;

        /// <summary>
        /// Variable to update UI if the snapshot is complete
        /// </summary>
        private bool _isSnapshotDone = true;

        /// <summary>
        /// instance of local storage interface to
        /// read and write user settings required for app persistence
        /// </summary>
        private LocalStorageService _storage;

        /// <summary>
        /// instance of camera services
        /// </summary>
        private ICameraDeviceService _camService;

        /// <summary>
        /// instance of audio device services
        /// </summary>
        private IAudioDeviceService _audService;

        /// <summary>
        /// instance of logger services
        /// </summary>
        private ILoggingService _logger;

        /// <summary>
        /// instance of resource reader that reads string from resw
        /// </summary>
        private ResourceLoader _resourceLoader;

        /// <summary>
        /// bool flag to set when the app is launched for the first time
        /// </summary>
        private bool _isFirstLaunch;

        /// <summary>
        /// data member that holds the collection of duplicates 
        /// of preset names corrupting the IC settings
        /// </summary>
        private ObservableCollection<string> Duplicates = new ObservableCollection<string>();

        private ObservableCollection<int> DuplicateIndices = new ObservableCollection<int>();

        /// <summary>
        /// data member that holds the default preset string
        /// </summary>
        private string _default;

        /// <summary>
        /// instance of camera service interface
        /// </summary>
        public ICameraDeviceService CamService
        {
            get { return _camService; }
            set
            {
                // The old service is simply replaced; nothing is disposed here.
                _camService = null;
                _camService = value;
                NotifyOfPropertyChange(() => CamService);
            }
        }

        /// <summary>
        /// data member that holds the preset string
        /// </summary>
        private string _ptChange;

        public string PresetTextChange
        {
            get { return _ptChange; }

            set
            {
                _ptChange = value;
                NotifyOfPropertyChange(() => PresetTextChange);
            }
        }

        /// <summary>
        /// data member that holds the error string
        /// </summary>
        private string _errorText;

        public string ErrorText
        {
            get { return _errorText; }

            set
            {
                _errorText = value;
                NotifyOfPropertyChange(() => ErrorText);
            }
        }

        /// <summary>
        /// data member that indicates vbg image is available
        /// </summary>
        private bool _isImageAvailable;

        public bool IsImageAvailable
        {
            get { return _isImageAvailable; }

            set
            {
                _isImageAvailable = value;
                NotifyOfPropertyChange(() => IsImageAvailable);
            }
        }

        /// <summary>
        /// data member that holds the image in the main menu preset tray
        /// </summary>
        private Image _img;

        public Image BkgndImg
        {
            get { return _img; }
            set
            {
                _img = value;
                NotifyOfPropertyChange(() => BkgndImg);
            }
        }

        /// <summary>
        /// data member that holds the custom
        /// preset name being entered currently.
        /// </summary>
        private string _savedName;

        public string SavedName
        {
            get { return _savedName; }
            set
            {
                _savedName = value;
                NotifyOfPropertyChange(() => SavedName);
            }
        }

        /// <summary>
        /// updates the view with preset name when a preset is chosen
        /// </summary>

        private string _presetChosen;

        public string ChosenPreset
        {
            get { return _presetChosen; }
            set
            {
                _presetChosen = value;
                NotifyOfPropertyChange(() => ChosenPreset);
            }
        }

        /// <summary>
        /// Binding the view to an OC for the preset items list
        /// </summary>
        private ObservableCollection<PresetList> _presetList = new ObservableCollection<PresetList>();

        public ObservableCollection<PresetList> PresetItemsList
        {
            get { return _presetList; }
            set
            {
                // Change notification fires only when a different collection instance is assigned.
                if (_presetList == null || _presetList != value)
                {
                    _presetList = value;
                    NotifyOfPropertyChange(() => PresetItemsList);
                }
            }
        }

        /// <summary>
        /// Binding the view to an OC for the virtual background images list
        /// </summary>
        private ObservableCollection<VirtualImageList> _vbgList = new ObservableCollection<VirtualImageList>();

        public ObservableCollection<VirtualImageList> VbgItemsList
        {
            get { return _vbgList; }
            set
            {
                if (_vbgList == null || _vbgList != value)
                {
                    _vbgList = value;
                    NotifyOfPropertyChange(() => VbgItemsList);
                }
            }
        }

        /// <summary>
        /// updates the UI bound to settings when the user makes
        /// single or multiple setting changes
        /// </summary>
        public PresetSettings PresetSettings
        {
            get 
            {
                return _presetSettings;
            }
            set
            {
                _presetSettings = value;
                NotifyOfPropertyChange(() => PresetSettings);
            }

        }

        public RenbeVelSettings RenbeVelSettings
        {
            get
            {
                return _icSettings;
            }
            set
            {
                _icSettings = value;
                NotifyOfPropertyChange(() => RenbeVelSettings);
            }
        }


        /// <summary>
        /// Let the user pick a background image, crop it to the preview aspect
        /// ratio and apply it as the virtual background of the preset.
        /// </summary>
        public async void LoadImage()
        {
            await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal,
            async () =>
            {
                var picker = new FileOpenPicker();
                picker.ViewMode = PickerViewMode.Thumbnail;
                picker.SuggestedStartLocation = PickerLocationId.PicturesLibrary;
                picker.FileTypeFilter.Add(".jpg");
                picker.FileTypeFilter.Add(".png");
                picker.FileTypeFilter.Add(".jpeg");
                picker.FileTypeFilter.Add(".bmp");
                picker.FileTypeFilter.Add(".gif");

                var file = await picker.PickSingleFileAsync();

                // If there was a file, try to show its content.
                if (file != null)
                {
                    var bitmap = new BitmapImage();

                    // Open a stream for to the file, and set that as source of the BitmapImage.
                    using (IRandomAccessStream stream = await file.OpenAsync(FileAccessMode.Read))
                    {
                        try
                        {
                            // Set the image as the source for bitmap.
                            await bitmap.SetSourceAsync(stream);
                        }
                        catch (Exception ex)
                        {
                            _logger.WriteLine("File is corrupt", LogLevel.Error, ex);
                            return;
                        }
                    }

                    double cropWidth = 0;
                    double cropHeight = 0;
                    int width;
                    int height;

                    /* If the width ratio is higher than the ideal aspect ratio we crop the image from the sides */
                    if ((double)bitmap.PixelWidth / bitmap.PixelHeight > (_aspectRatio_X / _aspectRatio_Y))
                    {
                        // Worked example: 2000 * 16/9 = 3555.6, so 444.4 columns are cut, 222.2
                        // from each side, leaving a width of 4000 - 444 = 3556.
                        double extraCropWidth = bitmap.PixelWidth - (bitmap.PixelHeight * (_aspectRatio_X / _aspectRatio_Y));

                        // Floating point rounding at the exact ratio could go slightly negative,
                        // so the value is clamped to zero.
                        if (extraCropWidth < 0)
                        {
                            extraCropWidth = 0;
                        }

                        cropWidth = extraCropWidth / 2;
                        width = bitmap.PixelWidth - (int)extraCropWidth;
                        height = bitmap.PixelHeight;

                    }
                    /* If the width ratio is lower than the ideal aspect ratio we crop the image from the top and bottom */
                    else
                    {
                        width = bitmap.PixelWidth;

                        // Worked example: a 1200x1200 image keeps 1200 * 9/16 = 675 rows, so 525
                        // rows are cut and 262.5 are trimmed from the top.
                        double extraCropHeight = bitmap.PixelHeight - (bitmap.PixelWidth * (_aspectRatio_Y / _aspectRatio_X));

                        if (extraCropHeight < 0)
                        {
                            extraCropHeight = 0;
                        }

                        cropHeight = extraCropHeight / 2;
                        height = bitmap.PixelHeight - (int)extraCropHeight;
                    }

                    try
                    {
                        // Prepare directories for background images' storage
                        var screenshotsDirectory = await ApplicationData.Current.LocalFolder.CreateFolderAsync(@"BkgndImages", CreationCollisionOption.OpenIfExists);

                        // Only the text before the first dot is kept, so "a.b.png" becomes "a". A
                        // name that starts with a dot gives an empty base, and no image is added.
                        string[] fileNameSplitted = Path.GetFileName(file.Path).Split('.');

                        if (!string.IsNullOrEmpty(fileNameSplitted[0]))
                        {
                            // The cropped frame is written as a .yuv file. GenerateUniqueName
                            // keeps a second image with the same base name from overwriting the
                            // first, so the stored name is read back from cropfile rather than
                            // from the source file.
                            var cropfile = await screenshotsDirectory.CreateFileAsync(fileNameSplitted[0] + ".yuv", CreationCollisionOption.GenerateUniqueName);
                            if (await VirtualBackgroundHelper.CropImage(file, cropfile, (uint)width, (uint)height, (uint)cropWidth, (uint)cropHeight) == null)
                            {
                                // The image could not be converted, so it is not added.
                                return;
                            }

                            // The stored path reuses the unique base name with a .jpg extension;
                            // the matching .yuv next to it is found later by swapping the last
                            // three characters.
                            PresetSettings.BackgroundSettings.ImageFilePath.Add(screenshotsDirectory.Path + "\\" + cropfile.Name.Split('.')[0] + ".jpg");
                            PresetSettings.BackgroundSettings.ActiveImagePath = screenshotsDirectory.Path + "\\" + cropfile.Name.Split('.')[0] + ".jpg";
                            var virtualImagePath = PresetSettings.BackgroundSettings.ActiveImagePath;
                            if (!string.IsNullOrEmpty(virtualImagePath))
                            {
                                VbgItemsList.Add(new VirtualImageList(PresetSettings.BackgroundSettings.ActiveImagePath, true));

                                LoadVirtualBgImages();

                                // Swapping the three-letter extension turns name.jpg into
                                // name.yuv; this only works because the stored path always ends in
                                // a three-letter extension.
                                var fileName = virtualImagePath.Remove(virtualImagePath.Length - 3, 3) + "yuv";
                                if (!string.IsNullOrEmpty(fileName))
                                {
                                    CamService.SetVBG(fileName, PresetSettings.BackgroundSettings.VirtualBG);
                                }
                            }

                            screenshotsDirectory = null;
                            cropfile = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.WriteLine("Error when loading image", LogLevel.Error, ex);
                    }

                    bitmap = null;
                }
            });
        }

        /// <summary>
        /// Constructor called when the associated view is launched
        /// </summary>
        public MainViewModel(ICameraDeviceService camService, IAudioDeviceService audService, LocalStorageService storage, RenbeVelSettings settings, ILoggingService logger)
        {
            CamService = camService;
            _icSettings = settings;
            _audService = audService;
            _storage = storage;
            _logger = logger;

            // Error condition - service initialization failure.
            if (null == CamService || null == _audService || null == _storage || null == _logger)
            {
                return;
            }

            /* Literal to be shown instead of image in preview windows when image is not available */
            _default = "Default";

            if (null != _storage.Store)
            {
                _icSettings = _storage.Store;
                NotifyOfPropertyChange(() => RenbeVelSettings);
            }

            PresetSettings =  PresetHelper.GetTempPreset(_icSettings);
            // If no temp preset exists, defaults are loaded and the lookup is tried once more; the
            // stored settings are replaced only when a store already existed.
            if (PresetSettings == null)
            {
                PresetHelper.LoadDefaultSettings(_icSettings);
                PresetSettings =  PresetHelper.GetTempPreset(_icSettings);
                if (PresetSettings == null)
                {
                    _logger.WriteLine("Temp preset null", LogLevel.Error);
                    return;
                }
                if (null != _storage.Store)
                {
                    _storage.Store = _icSettings;
                }
            }

            if (_audService.IsMicAvailable)
            {
                try
                {
                    PresetSettings.AudioSettings.AudioDevicesList = _audService.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicesList.Count > 0;
                }
                catch (Exception ex)
                {
                    _logger.WriteLine("Mainviewmodel initialization error.", LogLevel.Error, ex);
                }
            }
        }

        /// <summary>
        /// Called when the associated view is launched and the viewmodel
        /// is ready its initialize, inform association view that it is
        /// ready to use the models.
        /// </summary>
        public async Task InitializeViewModelAsync(
            ICameraDeviceService camService,
            IAudioDeviceService audService,
            LocalStorageService storage,
            RenbeVelSettings settings,
            ILoggingService logger)
        {
            CoreApplication.GetCurrentView().TitleBar.ExtendViewIntoTitleBar = true;

            CamService = camService;
            _audService = audService;
            _storage = storage;
            _logger = logger;

            // Error condition - service initialization failure.
            if (null == CamService || null== _audService || null == _storage || null == _logger)
            {
                return;
            }

            var activePreset = PresetHelper.GetActivePreset(_icSettings); 
            // A missing active preset falls back to Default; if that lookup also fails,
            // activePreset stays null and the first-launch check throws inside the try block.
            if (activePreset== null)
            {
                _logger.WriteLine("Active preset null", LogLevel.Error);
                _icSettings.ActivePreset = _default;
                activePreset = PresetHelper.GetActivePreset(_icSettings); 
            }

            // Permission errors are chosen in order of priority: both devices missing, then camera
            // only, then microphone only.
            if (!CamService.IsCamInitialized && !_audService.IsMicAvailable)
            {
                ErrorText = "CameraMicPermissionError";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }
            else if (!CamService.IsCamInitialized)
            {
                ErrorText = "CameraPermissionError";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }
            else if(!_audService.IsMicAvailable)
            {
                ErrorText = "MicrophonePermissionError";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }

            // Camera available
            if (CamService.IsCamInitialized && CamService.CamDevice != null)
            {
                // A working camera clears any error dialog raised just above, including a
                // microphone-only error.
                _icSettings.MainMenuSettings.ErrorDialog = false;

                SetCameraFeatures(PresetSettings);
            }

            try
            {
                // Mic available
                if (_audService.IsMicAvailable)
                {
                    PresetSettings.AudioSettings.AudioDevicesList = _audService.AudioDevices;
                    PresetSettings.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicesList.Count > 0;

                    SetAudioFeatures(PresetSettings);
                }
                NotifyOfPropertyChange(() => PresetSettings);

                /* Update the default preset with a snapshot in the first launch */
                if (activePreset.PresetName.Equals(_default) && string.IsNullOrEmpty(activePreset.PresetImagePath))
                {
                    // Adding a delay of 500ms to get image from camera
                    Task.Delay(500).ContinueWith(t => SetDefaultPresetImageAsync(activePreset));
                    _isFirstLaunch = true;
                }

                if (_isFirstLaunch)
                {
                    foreach (var i in _icSettings.ICPresetSettings)
                    {
                        // Copies the current audio device list into the stored Default entry and
                        // into the active preset, so the saved Default reflects the devices found
                        // on first launch.
                        if (i.PresetName.Equals(_icSettings.ActivePreset) && string.Compare(i.PresetName, _default) == 0)
                        {
                            i.AudioSettings.AudioDevicesList = _audService.AudioDevices;
                            i.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;

                            activePreset.AudioSettings.AudioDevicesList = _audService.AudioDevices;
                            activePreset.AudioSettings.AudioDevicePresent = PresetSettings.AudioSettings.AudioDevicePresent;

                            NotifyOfPropertyChange(() => RenbeVelSettings);
                        }
                    }
                    _isFirstLaunch = false;
                }
            }
            catch (Exception ex)
            {
                _logger.WriteLine("Mainviewmodel initialization error.", LogLevel.Error, ex);
            }

            // The tray is filled from the preset only when it is empty, so calling this again does
            // not add duplicate items.
            if (VbgItemsList.Count <= 0 && _presetSettings.BackgroundSettings.ImageFilePath.Count > 0)
            {
                foreach (var imagePath in _presetSettings.BackgroundSettings.ImageFilePath)
                {
                    VbgItemsList.Add(new VirtualImageList(imagePath, imagePath.Equals(PresetSettings.BackgroundSettings.ActiveImagePath)));
                }
            }
        }

        /// <summary>
        /// Retrieve the first frame from the camera and update it in temp preset. This is only for
        /// the first launch after installation.
        /// </summary>
        /// <param name="activePreset">Preset whose image path should be updated. Will be updated on execution.</param>
        /// <returns>Returns a task that the calling function may wait on.</returns>
        private async Task SetDefaultPresetImageAsync(PresetSettings activePreset)
        {
            PresetSettings presetSettings = activePreset;
            string imagePath = await CamService.SnapPhotograph(activePreset.PresetName);
            presetSettings.PresetImagePath = imagePath;

            // The snapshot path is set on the shared preset object off the UI thread; the bound
            // property is then updated through the dispatcher so the view refreshes on the UI
            // thread.
            CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(
            Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
            {
                PresetSettings.PresetImagePath = activePreset.PresetImagePath;
            }
            );
        }

        /// <summary>
        /// Apply camera features that are supported and enabled for this particular device.
        /// </summary>
        private void SetCameraFeatures(PresetSettings setting)
        {
            // Do this first - the other features are available only when vbg is off.
            if (setting.BackgroundSettings.VirtualBG)
            {
                string tempFileName = PresetSettings.BackgroundSettings.ActiveImagePath;
                // The length check guards the three-character extension swap against short or null
                // paths.
                if (tempFileName != null && tempFileName.Length > 3)
                {
                    string fileName = tempFileName.Remove(tempFileName.Length - 3, 3) + "yuv";
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        FileInfo fInfo = new FileInfo(fileName);
                        // Expected size of a 1920x1080 YUV frame (1920x1080x1.5)
                        long yuvFileSize = 3110400;
                        //Check if the file got converted successfully. If so, set VBG.
                        if (System.IO.File.Exists(fileName) && fInfo.Length == yuvFileSize)
                        {
                            CamService.SetVBG(fileName, true);
                        }
                    }
                }
            }

            if (setting.AppearanceSettings.ECC)
            {
                CamService.SetECC(setting.AppearanceSettings.ECC);
            }

            if (setting.BackgroundSettings.Blur)
            {
                CamService.SetBlur(setting.BackgroundSettings.Blur);
            }

            if (setting.AppearanceSettings.Framing)
            {
                CamService.SetFaceFraming(setting.AppearanceSettings.Framing);
            }

            if (setting.AppearanceSettings.FaceEnhance)
            {
                uint faceEnhanceType;
                // The level codes are 3 for high, 2 for medium and anything else for low. The same
                // mapping is used by the enhance buttons and the toggle handler and must stay in
                // step with them.
                if (setting.AppearanceSettings.FaceEnhanceHigh)
                {
                    faceEnhanceType = 3;
                }
                else if (setting.AppearanceSettings.FaceEnhanceMed)
                {
                    faceEnhanceType = 2;
                }
                else
                {
                    faceEnhanceType = 1;
                }

                CamService.SetFaceEnhance(setting.AppearanceSettings.FaceEnhance, faceEnhanceType);
            }

            if (setting.AppearanceSettings.LowLight)
            {
                CamService.SetPLC(setting.AppearanceSettings.LowLight);
            }
        }

        /// <summary>
        /// Apply audio features that are supported and enabled for this particular device.
        /// </summary>
        private void SetAudioFeatures(PresetSettings setting)
        {
            if (setting.AudioSettings.NoiseSupression)
            {
                _audService.SetDNS(true);
            }

            // The conference mode is always sent, even when noise suppression is off, so group or
            // individual mode tracks the preset.
            var nsType = setting.AudioSettings.NoiseGroup ? true : false;
            _audService.SetConfMode(nsType);
        }

        /// <summary>
        /// Load vbg images. 
        /// </summary>
        private void LoadVirtualBgImages()
        {
            // Update UI state
            BGReplace();

            if (null != VbgItemsList && VbgItemsList.Count > 0)
            {
                bool statusChanged=false;
                foreach (var item in VbgItemsList)
                {
                    // This assumes ActivePath is not null whenever the list has items; a null path
                    // would throw here.
                    if (PresetSettings.BackgroundSettings.ActiveImagePath.Equals(item.VirtualImagePath))
                    {
                        statusChanged = item.SetStatus(true);
                    }
                    else
                    {
                        statusChanged = item.SetStatus(false);
                    }

                    // mark preset file paths that may not exist to be removed.
                    if (!statusChanged)
                    {
                        PresetSettings.BackgroundSettings.ImageFilePath.Remove(item.VirtualImagePath);
                    }
                }

                // Update UI for missing files if any.
                if (PresetSettings.BackgroundSettings.ImageFilePath.Count != VbgItemsList.Count)
                {
                    VbgItemsList.Clear();

                    foreach (var imagePath in _presetSettings.BackgroundSettings.ImageFilePath)
                    {
                        VbgItemsList.Add(new VirtualImageList(imagePath, imagePath.Equals(PresetSettings.BackgroundSettings.ActiveImagePath)));
                    }
                }
            }
        }

        /// <summary>
        /// Load an image from the given file path into an image control.
        /// </summary>
        /// <param name="ImageFilePath">Path of the image file.</param>
        /// <returns>Returns a task that the calling function may wait on.</returns>
        private async Task AddImagesToPresetAsync(string ImageFilePath)
        {
            var file = await StorageFile.GetFileFromPathAsync(ImageFilePath);

            // If there was a file, try to show its content.
            if (file != null)
            {
                var bitmap = new BitmapImage();

                // Open a stream for to the file, and set that as source of the BitmapImage.
                using (IRandomAccessStream stream = await file.OpenAsync(FileAccessMode.Read))
                {
                    // Set the image as the source for bitmap.
                    await bitmap.SetSourceAsync(stream);
                }

                var image = new Image();
                image.Source = bitmap;
            }
        }

        /// <summary>
        /// Shows a message box
        /// </summary>
        /// <param name="message">String to display on dialog.</param>
        private async void ShowMessageBox(string message)
        {
            await CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(
                Windows.UI.Core.CoreDispatcherPriority.Normal,
                async () =>
                {
                    await new MessageDialog($"{message}.").ShowAsync();
                });
        }

        /// <summary>
        /// Toggle fly out of customizaztion panel on the left
        /// of the main window
        /// </summary>
        public void BtnCustom()
        {
            // Opening the preset panel closes the others; closing it leaves them as they are.
            if (_icSettings.MainMenuSettings.PresetSettingsOn)
            {
                _icSettings.MainMenuSettings.PresetSettingsOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.PresetSettingsOn = true;
                _icSettings.MainMenuSettings.AppearanceOn = false;
                _icSettings.MainMenuSettings.BackgroundOn = false;
                _icSettings.MainMenuSettings.AudioOn = false;
            }
            LoadPresetItems();
        }

        /// <summary>
        /// Open the save preset dialog
        /// </summary>
        public void BtnSavePreset()
        {
            _icSettings.MainMenuSettings.SavePresetDialog = true;
        }

        /// <summary>
        /// Toggle fly out of the customizaztion panel related to background settings
        /// on the left of the main window
        /// </summary>
        public void BtnBackground()
        {
            if (_icSettings.MainMenuSettings.BackgroundOn)
            {
                _icSettings.MainMenuSettings.BackgroundOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.BackgroundOn = true;
            }

            _icSettings.MainMenuSettings.AppearanceOn = false;
            _icSettings.MainMenuSettings.AudioOn = false;
            _icSettings.MainMenuSettings.PresetSettingsOn = false;

            // Load virtual images when the tab is clicked.
           if(PresetSettings.BackgroundSettings.VirtualBG)
           {
                LoadVirtualBgImages();
           }
        }

        /// <summary>
        /// Revert preset settings to defaults revert the preset settings
        /// that will update XML.
        /// </summary>
        public void BtnRevertDefault()
        {
            _icSettings.MainMenuSettings.SavePresetDialog = false;
            ChangeTempPreset();
        }

        /// <summary>
        /// Revert preset settings after confirmation from user when a different preset is chosen
        /// </summary>
        public void BtnRevert()
        {
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
            ChangeTempPreset();
        }

        /// <summary>
        /// Discard preset settings after confirmation from user
        /// </summary>
        public void BtnDiscard()
        {
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
            // The chosen preset becomes active and is copied into Temp, discarding any unsaved
            // edits before it is applied.
            _icSettings.ActivePreset = ChosenPreset;
            PresetHelper.ReplaceItems("Temp", ChosenPreset, _icSettings);
            PresetSettings = PresetHelper.GetTempPreset(_icSettings);
            if (null == PresetSettings)
            {
                return;
            }
            LoadPresetItems();
            SetCameraFeatures(PresetSettings);
            SetAudioFeatures(PresetSettings);
        }

        /// <summary>
        /// Revert temporary preset back to active preset settings
        /// </summary>
        private void ChangeTempPreset()
        {
            // The temp preset is overwritten with the active preset, and the camera and audio
            // features are then reapplied from it.
            PresetHelper.ReplaceItems("Temp", _icSettings.ActivePreset,_icSettings);
            PresetSettings  = PresetHelper.GetTempPreset(_icSettings);
            if(null == PresetSettings)
            {
                return;
            }
            LoadPresetItems();
            SetCameraFeatures(PresetSettings);
            SetAudioFeatures(PresetSettings);
        }

        /// <summary>
        /// Create a new preset
        /// </summary>
        public void BtnCreateNew()
        {
            _icSettings.MainMenuSettings.SavePresetDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }

        /// <summary>
        /// Save as new after confirmation
        /// </summary>
        public void BtnSaveNew()
        {
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }

        /// <summary>
        /// Opens a dialog box for the user to enter a custom name
        /// </summary>
        public void BtnCreate()
        {
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }

        /// <summary>
        /// Checks with user to save setting to XML or discard setting for preset - click handler
        /// </summary>
        public async void BtnSavePresetName()
        {
            /* Check if the snapshot is done before saving */
            if (!_isSnapshotDone)
            {
                _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                SavedName = null;
                ErrorText = "CameraPermissionChanged";
                _icSettings.MainMenuSettings.ErrorDialog = true;
                return;
            }

            /* Null checkup */
            if (null != SavedName && SavedName.Length > 0)
            {
                /* Check for special characters */
                string checkName = Regex.Replace(SavedName, "[^0-9a-zA-Z ]", "");

                int nameLength = 0;

                bool stringMatchChecker = false;

                /* Acceptable lenth = input name - Length of the removed characters */
                if (null != checkName)
                {
                    nameLength = checkName.Length;
                    // The name must also start with a letter or digit, so a name made only of
                    // spaces, or starting with one, is rejected.
                    stringMatchChecker = Regex.IsMatch(checkName, "^[a-zA-Z0-9]");
                }

                /* If there are removed characters, it will be lower in length than the input name */
                if (nameLength <= 0 || nameLength != SavedName.Length || CheckForDupliate(checkName) ||
                    !stringMatchChecker)
                {
                    SavedName = null;
                    _icSettings.MainMenuSettings.GetPresetNameDialog = false;
                    _icSettings.MainMenuSettings.DuplicateName = true;
                    return;
                }

                _icSettings.MainMenuSettings.GetPresetNameDialog = false;

                // The flag blocks a second save, or a background click, while the snapshot is in
                // progress; the other handlers show a camera error instead of running at the same
                // time.
                _isSnapshotDone = false;
                // The snapshot path is written onto the working preset before SaveNewPreset, so
                // the saved copy carries the new image.
                PresetSettings presetSettings = PresetSettings;
                var imagePath = await CamService.SnapPhotograph(checkName);
                presetSettings.PresetImagePath = imagePath;

                // Create new preset with new name and any available changed features
                PresetHelper.SaveNewPreset(checkName, _icSettings);

                // Set the active preset to newly created preset
                _icSettings.ActivePreset = checkName;
                SavedName = null;
                /* Snapshot is down and the UI can be notified */
                _isSnapshotDone = true;

                LoadPresetItems();
            }
        }

        /// <summary>
        /// Try again button click handler after duplicate name detected
        /// </summary>
        public void BtnDupNameDialogCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.DuplicateName = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }

        /// <summary>
        ///  Try again button click handler after duplicate name detected
        /// </summary>
        public void BtnDupNameDialogOK(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.DuplicateName = false;
            _icSettings.MainMenuSettings.GetPresetNameDialog = true;
        }

        /// <summary>
        /// Checks if the name given by the user is a duplicate of an existing name in XML
        /// </summary>
        private bool CheckForDupliate(String name)
        {
            if (name == null)
            {
                return false;
            }

            // The comparison is exact and case sensitive, so "Work" and "work" can both exist.
            foreach(var i in _icSettings.ICPresetSettings)
            {
                if (i.PresetName.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  Save settings changed within a preset
        /// </summary>
        public async void BtnConfirmSaveClick(object sender, EventArgs e)
        {
            /* Check if the snapshot is done before saving */
            if (!_isSnapshotDone)
            {
                _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
                _icSettings.MainMenuSettings.SavePresetDialog = false;
                _icSettings.MainMenuSettings.SavePreviousDialog = false;
                ErrorText = "CameraPermissionChanged";
                _icSettings.MainMenuSettings.ErrorDialog = true;
                return;
            }

            _isSnapshotDone = false;

            PresetSettings presetSettings = PresetSettings;

            // When the setting is saved, update image for the initial (first index) preset.
            // other image remains protected. 
            var imagePath = await CamService.SnapPhotograph(presetSettings.PresetName);
            presetSettings.PresetImagePath = imagePath;

            // Update active preset with latest settings
            PresetHelper.SaveNewPreset(presetSettings.PresetName, _icSettings);

            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
            _icSettings.MainMenuSettings.SavePresetDialog = false;
            _icSettings.MainMenuSettings.SavePreviousDialog = false;

            _isSnapshotDone = true;

            LoadPresetItems();
            return;
        }

        /// <summary>
        /// Click handler for virtual background images item tray
        /// </summary>
        public async void BtnVBGItemClick(object sender, EventArgs e)
        {
            /* Check if the snapshot is done before saving */
            if (!_isSnapshotDone)
            {
                _icSettings.MainMenuSettings.ErrorDialog = false;
                ErrorText = "CameraPermissionChanged";
                _icSettings.MainMenuSettings.ErrorDialog = true;
                return;
            }

            _isSnapshotDone = false;

            // enable virtual bg
            if (!PresetSettings.BackgroundSettings.VirtualBG)
            {
                PresetSettings.BackgroundSettings.VirtualBG = true;
                RenbeVelSettings.IsPresetModified = true;
            }

            if (sender is Image img)
            {
                foreach (var item in VbgItemsList.ToList())
                {
                    if (item.VirtualImagePath.Equals((string)img.Tag))
                    {
                        item.IsSelected = true;
                        PresetSettings.BackgroundSettings.ActiveImagePath = (string)img.Tag;
                        var fileName = PresetSettings.BackgroundSettings.ActiveImagePath;
                        LoadVirtualBgImages();
                        // The same jpg-to-yuv extension swap as when loading; the yuv file is what
                        // the camera service consumes.
                        var filePath = fileName.Remove(fileName.Length - 3, 3) + "yuv";
                        if (!string.IsNullOrEmpty(filePath))
                        {
                            CamService.SetVBG(filePath, PresetSettings.BackgroundSettings.VirtualBG);
                        }
                    }
                    else
                    {
                        item.IsSelected = false;
                    }

                    /* When changed the virtual background settings, snapshot is dine and it can start the next complete process */
                    _isSnapshotDone = true;
                }

            }

            _icSettings.MainMenuSettings.BackgroundOn = false;
        }

        /// <summary>
        ///  Launch privacy settings in the OS when OK button is clicked on the dialog
        /// </summary>
        public async void BtnLaunchPrivacy(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;

            // The error text doubles as a key for which privacy page to open; these strings must
            // match the ones set during initialization and in BtnAudio.
            if (0 == string.Compare(ErrorText, "CameraMicPermissionError"))
            {
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-webcam"));
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-microphone"));
            }
            else if (0 == string.Compare(ErrorText, "CameraPermissionError"))
            {
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-webcam"));
            }
            else if (0 == string.Compare(ErrorText, "MicrophonePermissionError"))
            { 
                await Launcher.LaunchUriAsync(new Uri("ms-settings:privacy-microphone"));
            }
        }

        /// <summary>
        /// OK click
        /// </summary>
        public void BtnErrorOK(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;
        }

        /// <summary>
        /// Cancel button clicked on preset dialog menu
        /// </summary>
        public void BtnSavePresetCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SavePresetDialog = false;
        }

        /// <summary>
        /// Cancel button clicked on preset dialog menu to
        /// get the user given name for the preset
        /// </summary>
        public void BtnGetPresetNameCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.GetPresetNameDialog = false;
        }

        /// <summary>
        /// Ok button clicked on error dialog - No camera available
        /// </summary>
        public void BtnErrorDialogCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.ErrorDialog = false;
        }

        /// <summary>
        /// Cancel button clicked on preset dialog menu
        /// </summary>
        public void BtnSavePreviousCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SavePreviousDialog = false;
        }

        /// <summary>
        /// Cancel button clicked on save or discard dialog menu
        /// </summary>
        public void BtnSaveOrDiscardCancel(object sender, EventArgs e)
        {
            _icSettings.MainMenuSettings.SaveOrDiscardDialog = false;
        }

        /// <summary>
        /// Fetch list item based on the name
        /// </summary>
        ///<param name="name">preset name.</param>
        ///<returns> preset list having the name named name. if not found, will return -1 </returns>
        private int GetIndexFromPresetList(string name)
        {
            // A linear search by exact, case-sensitive name; returns -1 when nothing matches.
            for (int i = 0; i < PresetItemsList.Count; i++)
            {
                if (PresetItemsList[i].PresetName.Equals(name))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Load preset list upon launch
        /// </summary>
        private void LoadPresetItems()
        {
            PresetItemsList.Clear();

            // Duplicate cleanup and preset comparison run before the tray is rebuilt, so corrupted
            // entries never reach the list.
            CheckAndRemoveDuplicateInPreset();
            PresetHelper.CompareAllPresets(_icSettings);

            if(_icSettings.MainMenuSettings.PresetSettingsOn)
            {
                foreach (var i in _icSettings.ICPresetSettings)
                {
                    // The temp preset and entries without a name or image are never shown.
                    if (string.IsNullOrEmpty(i.PresetImagePath) || i.IsTempPreset || string.IsNullOrEmpty(i.PresetName))
                    {
                        continue;
                    }

                    bool selected = false;

                    if (!string.IsNullOrEmpty(_icSettings.ActivePreset) && _icSettings.ActivePreset.Equals(i.PresetName))
                        selected = true;
                    // Default is shown as never modified and, judging by the fourth argument,
                    // without the flag the other presets get.
                    if (i.PresetName.Equals(_default))
                        PresetItemsList.Add(new PresetList(i.PresetName, i.PresetImagePath, false, false, selected));
                    else
                        PresetItemsList.Add(new PresetList(i.PresetName, i.PresetImagePath, i.PresetModified, true, selected));

                }
            }
        }

        /// <summary>
        /// This function is to check any corrupted dupicate entries that may
        /// be present in settings file. If found, then that entry will be erased.
        /// </summary>
        private void CheckAndRemoveDuplicateInPreset()
        {
            DuplicateIndices.Clear();
            Duplicates.Clear();

            // The index starts at 1 and is bumped before each recorded entry, so recorded values
            // are one past the position of the entry they flag, assuming the entry at position 0
            // is the one temp preset. The Default preset does not advance the index, which keeps
            // later positions aligned only when Default sits at that front slot.
            int index = 1;
            foreach (var item in _icSettings.ICPresetSettings)
            {
                // The first entry may be a temp preset; any later temp preset, or any entry
                // without an image path or a name, is flagged for removal.
                if ( (index != 1 && item.IsTempPreset) || String.IsNullOrEmpty(item.PresetImagePath) || String.IsNullOrEmpty(item.PresetName))
                {
                    index++;
                    DuplicateIndices.Add(index);
                    continue;
                }

                // Entries reaching here have both an image path and a name and are not a later
                // temp, so this only skips a temp preset in the first slot.
                if (string.IsNullOrEmpty(item.PresetImagePath) || item.IsTempPreset || String.IsNullOrEmpty(item.PresetName))
                {
                    continue;
                }

                // A name already seen is a duplicate; only its second and later occurrences are
                // flagged, and the first one stays.
                if (Duplicates.Count > 0 && Duplicates.Contains(item.PresetName))
                {
                    index++;
                    DuplicateIndices.Add(index);
                }
                else
                {
                    if (!item.PresetName.Equals(_default))
                    {
                        index++;
                    }

                    Duplicates.Add(item.PresetName);
                }
            }

            if (DuplicateIndices.Count > 0)
            {
                _logger.WriteLine("Settings corrupted - Remove duplicate entries", LogLevel.Error);
                int i = 0;
                foreach (var entry in DuplicateIndices)
                {
                    // Each earlier removal shifts later entries down by one, so subtracting the
                    // count of removals made so far keeps the recorded positions in step. The
                    // recorded indices are in ascending order, which this adjustment relies on.
                    _icSettings.ICPresetSettings.RemoveAt(entry - i);
                    i++;
                }
            }
        }

        /// <summary>
        /// Toggle fly out of the customizaztion panel related to appearance settings
        /// on the left of the main window
        /// </summary>
        public void BtnAppearance()
        {
            _icSettings.MainMenuSettings.BackgroundOn = false;
            if (_icSettings.MainMenuSettings.AppearanceOn)
            {
                _icSettings.MainMenuSettings.AppearanceOn = false;
            }
            else
            {
                _icSettings.MainMenuSettings.AppearanceOn = true;
            }
            _icSettings.MainMenuSettings.AudioOn = false;
            _icSettings.MainMenuSettings.PresetSettingsOn = false;
        }

        /// <summary>
        /// Toggle fly out of the customizaztion panel related to audio settings
        /// on the left of the main window
        /// </summary>
        public void BtnAudio()
        {
            _icSettings.MainMenuSettings.BackgroundOn = false;
            _icSettings.MainMenuSettings.AppearanceOn = false;

            if (_icSettings.MainMenuSettings.AudioOn)
            {
                _icSettings.MainMenuSettings.AudioOn = false;
            }
            else if (_audService.IsMicAvailable)
            {
                _icSettings.MainMenuSettings.AudioOn = true;
            }
            else
            {
                ErrorText = "MicrophonePermissionError";
                _icSettings.MainMenuSettings.ErrorDialog = true;
            }

            _icSettings.MainMenuSettings.PresetSettingsOn = false;
        }

        /// <summary>
        /// Event handler to set low level for face enhance setting
        /// </summary>
        public void BtnEnhanceLow()
        {
            // Exactly one of the three level flags stays set; code 1 here matches low in
            // SetCameraFeatures.
            _presetSettings.AppearanceSettings.FaceEnhanceLow = true;
            _presetSettings.AppearanceSettings.FaceEnhanceMed = false;
            _presetSettings.AppearanceSettings.FaceEnhanceHigh = false;
            CamService.SetFaceEnhance(true, 1);
        }

        /// <summary>
        /// Event handler to set medium level for face enhance setting
        /// </summary>
        public void BtnEnhanceMed()
        {
            _presetSettings.AppearanceSettings.FaceEnhanceLow = false;
            _presetSettings.AppearanceSettings.FaceEnhanceMed = true;
            _presetSettings.AppearanceSettings.FaceEnhanceHigh = false;
            CamService.SetFaceEnhance(true, 2);
        }

        /// <summary>
        /// Event handler to set high level for face enhance setting
        /// </summary>
        public void BtnEnhanceHigh()
        {
            _presetSettings.AppearanceSettings.FaceEnhanceLow = false;
            _presetSettings.AppearanceSettings.FaceEnhanceMed = false;
            _presetSettings.AppearanceSettings.FaceEnhanceHigh = true;
            CamService.SetFaceEnhance(true, 3);
        }

        public void BtnNoiseIndi()
        {
            // Individual and group modes are mutually exclusive; false selects individual mode on
            // the service.
            _presetSettings.AudioSettings.NoiseIndi = true;
            _presetSettings.AudioSettings.NoiseGroup = false;
            _audService.SetConfMode(false);
        }

        public void BtnNoiseGroup()
        {
            _presetSettings.AudioSettings.NoiseIndi = false;
            _presetSettings.AudioSettings.NoiseGroup = true;
            _audService.SetConfMode(true);
        }

        /// <summary>
        /// Load images
        /// </summary>
        public void BGReplace()
        {
            if (PresetSettings.BackgroundSettings.VirtualBG)
            {
                // Images count as available only while virtual background is on and at least one
                // path is stored.
                IsImageAvailable =  PresetSettings.BackgroundSettings.ImageFilePath.Count > 0;
            }
            else
            {
                IsImageAvailable = false; 
            }
        }

        /// <summary>
        /// Click handler for the DNS setting - persist the setting.
        /// </summary>
        public void DNS_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }

            _audService.SetDNS(ts.IsOn);
        }

        /// <summary>
        /// Click handler for the Blur toggle - set blur and persist status.
        /// </summary>
        /// <remarks>Two settings that are conflicting. Update Ui for either settings
        /// that conflict.</remarks>
        public void Blur_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }

            if (ts.IsOn)
            {
                // Blur, virtual background and framing are exclusive: turning blur on clears the
                // other two flags, while only blur is pushed to the camera here.
                PresetSettings.BackgroundSettings.VirtualBG=false;
                BGReplace();
                PresetSettings.AppearanceSettings.Framing = false;
            }

            CamService.SetBlur(ts.IsOn);
        }

        /// <summary>
        /// Click handler for the VBG toggle - set vbg and persist status.
        /// </summary>
        /// <remarks>Two settings that are conflicting. Update Ui for either settings
        /// that conflict.</remarks>
        public void Vbg_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }

            // This refreshes image availability from VirtualBG, which the toggle binding is
            // expected to have updated already.
            BGReplace();

            if (ts.IsOn)
            {
                PresetSettings.BackgroundSettings.Blur=false;
                PresetSettings.AppearanceSettings.Framing = false;
                string tempFileName = PresetSettings.BackgroundSettings.ActiveImagePath;
                if (tempFileName != null && tempFileName.Length > 3)
                {
                    string fileName = tempFileName.Remove(tempFileName.Length - 3, 3) + "yuv";
                    CamService.SetVBG(fileName, true);
                }
            }
            else
            {
                // Turning it off sends a null path together with false.
                CamService.SetVBG(null, false);
            }
        }

        /// <summary>
        /// Click handler for the ECC toggle - set ecc and persist status.
        /// </summary>
        /// <remarks>ECC can work independantly without conflict.</remarks>
        public void ECC_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }
            CamService.SetECC(ts.IsOn);
        }
        /// <summary>
        /// Click handler for the Framing toggle - set framing and persist status.
        /// </summary>
        /// <remarks>Two settings that are conflicting. Update Ui for either settings
        /// that conflict.</remarks>
        public void Framing_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }

            if (ts.IsOn)
            {
                // Framing clears virtual background and blur, in line with the exclusive rule in
                // the Blur and VBG handlers.
                PresetSettings.BackgroundSettings.VirtualBG = false;
                BGReplace();
                PresetSettings.BackgroundSettings.Blur = false;
            }

            CamService.SetFaceFraming(ts.IsOn);
        }

        /// <summary>
        /// Click handler for the FaceEnhance toggle - set FaceEnhance and persist status.
        /// </summary>
        public void FaceEnhance_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }
            uint faceEnhanceType;
            // The level is read from the stored flags so that re-enabling keeps the last chosen
            // level; low is the fallback.
            if (PresetSettings.AppearanceSettings.FaceEnhanceHigh)
            {
                faceEnhanceType = 3;
            }
            else if (PresetSettings.AppearanceSettings.FaceEnhanceMed)
            {
                faceEnhanceType = 2;
            }
            else
            {
                faceEnhanceType = 1;
            }
            
            CamService.SetFaceEnhance(ts.IsOn, faceEnhanceType);
        }

        /// <summary>
        /// Click handler for the Low light toggle - set plc and persist status.
        /// </summary>
        /// <remarks>PLC can work independantly without conflict.</remarks>
        public void PLC_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;
            if (ts == null)
            {
                return;
            }

            CamService.SetPLC(ts.IsOn);
        }
    }
}
