/*
 * Implements IHasTabs with nothing filled in: no tab items, no selected tab, and IsVisible false.
 * TabController stays null because it has no setter and the constructor never assigns it.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;

namespace ALVITIA.Native.ViewModels
{
    public class EmptyTabsViewModel : BaseViewModel, IHasTabs
    {
        public IEnumerable<ITabViewModel> TabsItemsSource { get; set; }
        public string SelectedTabId { get; set; }
        public bool IsVisible { get; set; }

        public TabController TabController { get; }

        public EmptyTabsViewModel()
        {
            IsVisible = false;
        }
    }
}
