/*
 * Code-behind that keeps the DaysList selection and the view model's DaysSelectedItems dictionary
 * in step in both directions. It also opens the charge rate page in the detail region whenever
 * BatteryChargeRateDetailVisibilityChangeEvent is published.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Infrastructure.Events;
using MobileKeyboardSettingsMgr.Models;
using MobileKeyboardSettingsMgr.ViewModels;
using Prism.Events;
using Prism.Regions;

namespace MobileKeyboardSettingsMgr.Views
{
    /// <summary>
    /// The system settings detail page. The day list mirrors the view model's DaysSelectedItems,
    /// and the charge rate detail event opens the charge rate page in the detail region.
    /// </summary>
    public partial class MobileSystemSettingsDetailView : UserControl
    {
        private const string DETAIL_CONTENT_REGION = "DetailContentRegion";
        private readonly IRegionManager _regionMgr;
        /// <summary>
        /// True while ShowSelectedDays refills DaysList. DaysList_SelectionChanged then ignores the
        /// selection events raised by the Clear and Add calls; otherwise it would empty
        /// DaysSelectedItems in the middle of the loop that reads it.
        /// </summary>
        private bool _loadingDays;

        public MobileSystemSettingsDetailView(IEventAggregator events, IRegionManager regionMgr)
        {
            InitializeComponent();

            _regionMgr = regionMgr;
            events.GetEvent<BatteryChargeRateDetailVisibilityChangeEvent>().Subscribe(OpenChargeRateDetail);

            // Deferred until Loaded. If DataContext is not the view model at that point,
            // ShowSelectedDays returns without changing anything.
            Loaded += (sender, e) => ShowSelectedDays();
        }

        private void OpenChargeRateDetail()
        {
            _regionMgr.RequestNavigate(DETAIL_CONTENT_REGION, KeyboardSettingsConstants.BATTERY_CHARGE_RATE_SETTINGS_VIEW);
        }

        private void ShowSelectedDays()
        {
            if (!(DataContext is MobileSystemSettingsDetailViewModel vm) || vm.DaysSelectedItems == null)
                return;

            _loadingDays = true;
            DaysList.SelectedItems.Clear();
            foreach (KeyValuePair<string, object> day in vm.DaysOfWeek)
            {
                if (vm.DaysSelectedItems.ContainsKey(day.Key))
                    DaysList.SelectedItems.Add(day);
            }
            _loadingDays = false;
        }

        private void DaysList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_loadingDays || !(DataContext is MobileSystemSettingsDetailViewModel vm))
                return;

            // The dictionary is cleared and refilled from the whole current selection, so days the
            // user deselected disappear as well as new days being added.
            vm.DaysSelectedItems.Clear();
            foreach (KeyValuePair<string, object> day in DaysList.SelectedItems)
            {
                vm.DaysSelectedItems.Add(day.Key, day.Value);
            }
        }
    }
}
