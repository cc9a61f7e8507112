using CustomizationMgr.Interfaces;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using Prism.Regions;

namespace NucAudioMgr.ViewModels
{
    /// <summary>
    /// Page view model of NucAudioView. The audio controls themselves bind to the studio model
    /// (SoundResearchMgr's view model); this one is the DataContext of the rest of the page.
    /// </summary>
    public class NucAudioViewModel : BindableBase
    {
        private readonly IRegionManager _regionManager;
        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resourceManager;
        private readonly ILoggerFacade _logger;

        public NucAudioViewModel(IRegionManager regionManager, IEventAggregator events,
            ICustomResourceManager resourceManager, ILoggerFacade logger)
        {
            _regionManager = regionManager;
            _events = events;
            _resourceManager = resourceManager;
            _logger = logger;
        }
    }
}
