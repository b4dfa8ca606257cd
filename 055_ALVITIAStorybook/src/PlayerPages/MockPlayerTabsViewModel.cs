/*
 * Holds a tab list, a selected tab id and its own TabController for binding; only SelectedTabId
 * raises change notification, and the tab list can be set only at initialization.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;

namespace ALVITIA.Storybook.PlayerPages
{
    public class MockPlayerTabsViewModel : BaseViewModel, IHasTabs
    {
        private string _selectedTabId;

        public bool IsVisible { get; set; } = true;

        public IEnumerable<ITabViewModel> TabsItemsSource { get; init; }

        public TabController TabController { get; } = new();

        public string SelectedTabId
        {
            get => _selectedTabId;
            set => SetProperty(ref _selectedTabId, value);
        }
    }
}
