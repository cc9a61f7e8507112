/*
 * Backs the main profiles page. It turns feature-manager events into flags and row lists for the
 * view, checks online for a newer release, and opens a download page chosen for the machine. The
 * constructor subscribes to every platform and layout event before it calls LoadFeatures, so the
 * events that call publishes reach this instance. The version check finishes after construction,
 * and any failure in it leaves ShowNewVersion false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using Prism.Events;
using Prism.Mvvm;
using Prism.Commands;
using Prism.Regions;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using Infrastructure.Events;
using System.Drawing;
using FeatureMgr.Events;
using Prism.Modularity;
using FeatureMgr.Enums;
using FeatureMgr.Interfaces;
using System.Reflection;
using System.Net;
using System.Threading.Tasks;
using System.Diagnostics;
using Newtonsoft.Json;

namespace FeatureMgr.ViewModels
{
    public class ProfilesViewModel : BindableBase, INavigationAware
    {
        /// <summary>
        /// Shape of the version reply: one Version string of four dot-separated numbers, as parsed
        /// in GetACdownloader.
        /// </summary>
        public class VersionCheck
        {
            public string Version { get; set; }
        }
        private readonly IEventAggregator _events;
        /// <summary>
        /// Stays -1 until a profile index is set.
        /// </summary>
        private int _selectedProfile = -1;
        private bool _noServiceInstalled;
        private bool _knownSystemRc;
        private bool _knownSystemNuc;
        private bool _supported;
        private bool _showNewVersion;
        private bool _showPoweredByText;
        private ImageSource _seltezaIcon;
        private DelegateCommand _downloadCommand;
        private IntelPlatformType _machineType;
        private string versionurl = "https://www.vendor.example/selteza-gaming-laptops-version";
        private string donwloadurl = "https://www.vendor.example/selteza-gaming-laptops";

        private readonly ISdkManager _sdkManager;
        public bool NoServiceInstalled
        {
            get { return _noServiceInstalled; }
            set { SetProperty(ref _noServiceInstalled, value); }
        }
        public bool KnownSystemRc
        {
            get { return _knownSystemRc; }
            set { SetProperty(ref _knownSystemRc, value); }
        }

        public bool KnownSystemNuc
        {
            get { return _knownSystemNuc; }
            set { SetProperty(ref _knownSystemNuc, value); }
        }

        public bool Supported
        {
            get { return _supported; }
            set { SetProperty(ref _supported, value); }
        }
        public List<string> PrimaryContentRegions
        {
            get { return _primaryContentRegions; }
            set { SetProperty(ref _primaryContentRegions, value); }
        }
        public List<string> SecondaryContentRegions
        {
            get { return _secondaryContentRegions; }
            set { SetProperty(ref _secondaryContentRegions, value); }
        }
        public List<string> ButtonContentRegions
        {
            get { return _buttonContentRegions; }
            set { SetProperty(ref _buttonContentRegions, value); }
        }

        public bool ShowNewVersion
        {
            get { return _showNewVersion; }
            set { SetProperty(ref _showNewVersion, value); }
        }

        public bool ShowPoweredByText
        {
            get { return _showPoweredByText; }
            set { SetProperty(ref _showPoweredByText, value); }
        }

        public ImageSource SeltezaIcon
        {
            get { return _seltezaIcon; }
            set { SetProperty(ref _seltezaIcon, value); }
        }
        public int SelectedProfile
        {
            get { return _selectedProfile; }
            set { SetProperty(ref _selectedProfile, value); }
        }

        public DelegateCommand downloadCommand
        {
            get { return _downloadCommand; }
            set { SetProperty(ref _downloadCommand, value); }
        }

        private List<string> _primaryContentRegions = new List<string>();
        private List<string> _secondaryContentRegions = new List<string>();
        private List<string> _buttonContentRegions = new List<string>();

        public ProfilesViewModel(IEventAggregator events, IFeatureManager featureMgr, ISdkManager sdkManager)
        {
            _events = events;

            _sdkManager = sdkManager;
            _events.GetEvent<ContentRegionsEvent>().Subscribe(LoadRegions);
            _events.GetEvent<NoServiceInstalledEvent>().Subscribe(() => { NoServiceInstalled = true; });
            _events.GetEvent<UnmatchRcPlatformEvent>().Subscribe(() => { KnownSystemRc = true; });
            _events.GetEvent<UnmatchNucPlatformEvent>().Subscribe(() => { KnownSystemNuc = true; });
            _events.GetEvent<UnsupportedPlatformEvent>().Subscribe(() => { Supported = false; });
            // A custom-title event sets ShowPoweredByText and rebuilds the icon, whatever value it
            // carries.
            _events.GetEvent<CustomAppTitleEvent>().Subscribe((x) => { ShowPoweredByText = x; GenerateSeltezaIcon(); });

            // Set to true before LoadFeatures, so that an UnsupportedPlatformEvent published
            // during that call can turn it off.
            _supported = true;
            // Kept for OpendownladLink, which chooses a page by this value.
            _machineType = _sdkManager.MachineType;
            featureMgr.LoadFeatures();

            downloadCommand = new DelegateCommand(OpendownladLink);

            // Not awaited: the constructor returns while the request is still running, and
            // ShowNewVersion may change later.
            GetACdownloader();
        }

        private async void GetACdownloader()
        {
            try
            {
                System.Reflection.Assembly exeAssem = System.Reflection.Assembly.GetEntryAssembly();
                System.Version nowVersion = exeAssem.GetName().Version;
                string versioninfo = await GetAsync(versionurl);
                string[] versionstr = JsonConvert.DeserializeObject<VersionCheck>(versioninfo).Version.Split('.');
                System.Version webVersion = new System.Version(Convert.ToInt32(versionstr[0]), Convert.ToInt32(versionstr[1]), Convert.ToInt32(versionstr[2]), Convert.ToInt32(versionstr[3]));

                if (nowVersion.CompareTo(webVersion) < 0)
                {
                    ShowNewVersion = true;
                }
            }
            catch
            {
                ShowNewVersion = false;
            }
        }
        /// <summary>
        /// Downloads the body at uri as text and lets the request decompress gzip or deflate
        /// replies. A failing HTTP status makes GetResponseAsync throw a WebException, which
        /// reaches GetACdownloader's catch.
        /// </summary>
        public async Task<string> GetAsync(string uri)
        {
            var Request = (HttpWebRequest)System.Net.WebRequest.Create(uri);
            Request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

            // The response, its stream and the reader are disposed in reverse order once the text
            // has been read.
            using (var response = (HttpWebResponse)await Request.GetResponseAsync())
            {
                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        return await reader.ReadToEndAsync();
                    }
                }
            }
        }
        private void OpendownladLink()
        {
            // The order of the checks matters: an AC machine with no service installed gets the
            // service page before the general AC branch is reached. RC has its own store page, and
            // every other machine type, unknown ones included, falls through to the last store
            // page.
            if ((_machineType == IntelPlatformType.AC) && NoServiceInstalled)
            {
                Process.Start("https://www.vendor.example/selteza-gaming-laptops-service");
            }
            else if (_machineType == IntelPlatformType.RC)
            {
                Process.Start("https://www.microsoft.com/store/apps/9NMV6N679N99");
            }
            else if (_machineType == IntelPlatformType.AC)
            {
                Process.Start(donwloadurl);
            }
            else
            {
                Process.Start("https://www.microsoft.com/store/apps/9NT0ZDV64HTC");
            }
            
        }

        private void GenerateSeltezaIcon()
        {
            // The icon resource is saved as PNG into memory, and the stream is rewound to 0 so
            // that BitmapFrame.Create reads from the start and not from the end where Save left
            // it.
            using (Bitmap bitmap = FeatureMgr.Properties.Resources.NUC_icon.ToBitmap())
            {
                var stream = new MemoryStream();
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                SeltezaIcon = BitmapFrame.Create(stream);
            }
        }

        /// <summary>
        /// Row keys match GetContentRegions: 0 is the top row and goes to ButtonContentRegions, 1
        /// to PrimaryContentRegions and 2 to SecondaryContentRegions. Other keys are ignored, and a
        /// row that is missing from the list keeps its previous value.
        /// </summary>
        private void LoadRegions(List<Tuple<int, List<string>>> regions)
        {
            foreach (var region in regions)
            {
                switch (region.Item1)
                {
                    case 0:
                        _buttonContentRegions = region.Item2;
                        break;                        
                    case 1:
                        _primaryContentRegions = region.Item2;
                        break;
                    case 2:
                        _secondaryContentRegions = region.Item2;
                        break;
                }
            }
        }

        /// <summary>
        /// Announces every arrival. Because IsNavigationTarget returns true, Prism reuses this
        /// instance, so the LoadFeatures call in the constructor does not run again on return.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            _events.GetEvent<NavigateToProfilesView>().Publish();
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }
    }
}
