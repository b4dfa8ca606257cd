/*
 * Exposes a tab strip's items, selected tab id, visibility and TabController for types that host
 * tabs.
 */
using System.Collections.Generic;
using ALVITIA.Native.Tabs;

namespace ALVITIA.Native.Arena
{
    public interface IHasTabs
    {
        IEnumerable<ITabViewModel> TabsItemsSource { get; }
        /// <summary>
        /// Settable, so callers can change the selection by tab id.
        /// </summary>
        string SelectedTabId { get; set; }
        bool IsVisible { get; set; }
        TabController TabController { get; }
    }
}
