/*
 * A tab strip: its tabs plus the id of the selected tab, both stored through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Storybook
{
    public class MockQuickParlayTabsViewModel : BaseViewModel
    {
        private string _selectedTabId;
        private MockQuickParlayTabViewModel[] _tabsItemsSource;

        /// <summary>
        /// A plain string id; nothing here checks that it names a tab in TabsItemsSource.
        /// </summary>
        public string SelectedTabId
        {
            get => _selectedTabId;
            set => SetProperty(ref _selectedTabId, value);
        }

        public MockQuickParlayTabViewModel[] TabsItemsSource
        {
            get => _tabsItemsSource;
            set => SetProperty(ref _tabsItemsSource, value);
        }
    }
}
