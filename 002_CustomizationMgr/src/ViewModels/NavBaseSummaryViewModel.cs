/*
 * Base for summary cards whose command opens the card's detail view. The main content region shows
 * the shared detail view with the localized card title, and the detail region then shows the
 * card-specific view.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Infrastructure.Converters;
using Prism.Commands;
using Prism.Regions;

namespace CustomizationMgr.ViewModels
{
    public abstract class NavBaseSummaryViewModel : BaseSummaryViewModel
    {
        private readonly IRegionManager _regionMgr;
        private readonly string _cardTitleString;
        private readonly string _detailCardViewName;

        /// <summary>
        /// Protected so subclasses can replace the command directly, which raises no change
        /// notification.
        /// </summary>
        protected DelegateCommand _openDetailView;
        public DelegateCommand OpenDetailView
        {
            get => _openDetailView;
            set => SetProperty(ref _openDetailView, value);
        }

        protected NavBaseSummaryViewModel(
            IRegionManager regionMgr,
            ICustomResourceManager resourceManager,
            string cardTitleString,
            string detailCardViewName,
            IconType iconType) : base(resourceManager, iconType)
        {
            _regionMgr = regionMgr;
            _cardTitleString = cardTitleString;
            _detailCardViewName = detailCardViewName;
            _openDetailView = new DelegateCommand(NavToDetailView);
        }

        private void NavToDetailView()
        {
            NavigationParameters navigationParameters = new NavigationParameters();
            // The title is resolved from its resource key when the command runs, so it reflects
            // the strings merged at that moment.
            navigationParameters.Add("CardTitle", ResourceDictionaryConverter.GetString(_cardTitleString));

            _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView", navigationParameters);
            _regionMgr.Regions["DetailContentRegion"].RequestNavigate(_detailCardViewName);
        }
    }
}
