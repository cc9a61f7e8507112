using System.Collections.Generic;
using System.Linq;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Prism.Unity;
using Xunit;

namespace Tests.Prism
{
    public class PrismStandInTests
    {
        private class NumberEvent : PubSubEvent<int> { }

        [Fact]
        public void Filtered_and_unsubscribed_handlers_get_only_their_payloads()
        {
            var ev = new EventAggregator().GetEvent<NumberEvent>();
            var even = new List<int>();
            var all = new List<int>();
            var byToken = new List<int>();
            System.Action<int> allHandler = all.Add;
            ev.Subscribe(even.Add, ThreadOption.PublisherThread, true, n => n % 2 == 0);
            ev.Subscribe(allHandler, true);
            var token = ev.Subscribe(byToken.Add, true);

            ev.Publish(1);
            ev.Publish(2);
            ev.Unsubscribe(token);
            ev.Unsubscribe(allHandler);
            ev.Publish(4);

            Assert.Equal(new[] { 2, 4 }, even);
            Assert.Equal(new[] { 1, 2 }, all);
            Assert.Equal(new[] { 1, 2 }, byToken);
        }

        public class OnDemandModule : IModule
        {
            public static List<string> Calls = new List<string>();
            public void RegisterTypes(IContainerRegistry containerRegistry) => Calls.Add("RegisterTypes");
            public void OnInitialized(IContainerProvider containerProvider) => Calls.Add("OnInitialized");
        }

        [Fact]
        public void OnDemand_module_loads_by_name_once_and_only_when_asked()
        {
            OnDemandModule.Calls.Clear();
            var catalog = new ModuleCatalog();
            catalog.AddModule(new ModuleInfo
            {
                ModuleName = nameof(OnDemandModule),
                ModuleType = typeof(OnDemandModule).AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });
            var manager = new ModuleManager(catalog, new UnityContainerExtension());
            var completed = new List<LoadModuleCompletedEventArgs>();
            manager.LoadModuleCompleted += (s, e) => completed.Add(e);

            manager.Run();
            Assert.Empty(OnDemandModule.Calls);

            manager.LoadModule(nameof(OnDemandModule));
            manager.LoadModule(nameof(OnDemandModule));

            Assert.Equal(new[] { "RegisterTypes", "OnInitialized" }, OnDemandModule.Calls);
            Assert.Null(completed.Single().Error);
        }

        public class DetailView : INavigationAware
        {
            public List<string> Titles = new List<string>();
            public int NavigatedFrom;
            public void OnNavigatedTo(NavigationContext navigationContext) => Titles.Add(navigationContext.Parameters["CardTitle"] as string);
            public bool IsNavigationTarget(NavigationContext navigationContext) => true;
            public void OnNavigatedFrom(NavigationContext navigationContext) => NavigatedFrom++;
        }

        [Fact]
        public void Navigation_reuses_the_target_view_and_hands_it_the_parameters()
        {
            var container = new UnityContainerExtension();
            container.RegisterForNavigation<DetailView>("DetailView");
            var regionManager = new RegionManager(container);
            regionManager.Regions.Add(new Region("MainContentRegion"));

            regionManager.Regions["MainContentRegion"].RequestNavigate("DetailView", new NavigationParameters { { "CardTitle", "A" } });
            regionManager.RequestNavigate("MainContentRegion", "DetailView", new NavigationParameters { { "CardTitle", "B" } });

            var view = (DetailView)regionManager.Regions["MainContentRegion"].Views.Single();
            Assert.Same(view, regionManager.Regions["MainContentRegion"].ActiveViews.Single());
            Assert.Equal(new[] { "A", "B" }, view.Titles);
            Assert.Equal(1, view.NavigatedFrom);
        }
    }
}
