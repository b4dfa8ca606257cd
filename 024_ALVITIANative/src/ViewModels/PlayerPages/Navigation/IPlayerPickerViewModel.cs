using System.Collections.Generic;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    /// <summary>
    /// A player picker as its drawer and page bind it: tabs (leagues or teams), the selected one,
    /// the player groups of that tab and the loading state, with commands to choose a tab and to
    /// reload the tab or the whole page.
    /// </summary>
    public interface IPlayerPickerViewModel
    {
        IEnumerable<ITabViewModel> TabsItemsSource { get; }
        string SelectedTabId { get; }
        IEnumerable<PlayerGroup> Players { get; }
        PageLoadingState State { get; }
        Command RefreshTabCommand { get; }
        Command RefreshPageCommand { get; }
        Command<string> SelectTabCommand { get; }
    }
}
