/*
 * Checks Prism navigation into the detail page and back. A Unity container registers two plain
 * view classes for navigation, and one region named MainContentRegion is added. The test navigates
 * to the profiles view and then to the detail view with a CardTitle parameter, and a counter
 * tracks NavigateToHomeEvent.
 */
using System.Linq;
using FeatureMgr.ViewModels;
using Infrastructure.Events;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Prism.Unity;
using Unity;
using Xunit;

namespace Tests.FeatureMgr
{
    public class DetailViewModelTests
    {
        public class ProfilesView { }

        public class DetailView
        {
            /// <summary>
            /// The container resolves these arguments to the registered region manager and event
            /// aggregator.
            /// </summary>
            public DetailView(IRegionManager regionManager, IEventAggregator events) =>
                DataContext = new DetailViewModel(regionManager, events);

            public object DataContext { get; set; }
        }

        [Fact]
        public void Detail_page_shows_the_card_title_and_its_home_command_returns_to_the_profiles_view()
        {
            var container = new UnityContainerExtension(new UnityContainer());
            var events = new EventAggregator();
            var regionManager = new RegionManager(container);
            container.RegisterInstance<IEventAggregator>(events);
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterForNavigation<ProfilesView>("ProfilesView");
            container.RegisterForNavigation<DetailView>("DetailView");
            regionManager.Regions.Add(new Region("MainContentRegion"));
            int homeEvents = 0;
            events.GetEvent<NavigateToHomeEvent>().Subscribe(() => homeEvents++);
            var main = regionManager.Regions["MainContentRegion"];

            main.RequestNavigate("ProfilesView");
            var home = main.ActiveViews.Single();
            main.RequestNavigate("DetailView", new NavigationParameters { { "CardTitle", "Lights" } });
            // Only one view may be active after the second navigation, since Single throws
            // otherwise.
            var detail = (DetailViewModel)((DetailView)main.ActiveViews.Single()).DataContext;

            Assert.Equal("Lights", detail.CardTitle);

            detail.NavHome.Execute();

            // Assert.Same requires the home command to reactivate the existing profiles view
            // instance, not a new one. The event must also be published exactly once.
            Assert.Same(home, main.ActiveViews.Single());
            Assert.Equal(1, homeEvents);
        }
    }
}
