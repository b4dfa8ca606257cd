/*
 * Builds a fixed list of three development entries, each showing a UI or mock page. When an
 * entry's command runs, it pushes that page through the injected navigation context.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Storybook;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class FlashBetDevPagesViewModel : BaseViewModel
    {
        private INavigationContext _navigationContext;
        public ObservableCollection<NavigationListItem> ItemsSource { get; }
        public FlashBetDevPagesViewModel(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
            ItemsSource = CreateItemsSource();
        }

        private ObservableCollection<NavigationListItem> CreateItemsSource()
        {
            var listSource = new ObservableCollection<NavigationListItem>();

            // Each command creates a new page instance every time it runs, so no page state is
            // shared between visits.
            listSource.Add(new NavigationListItem(title: "Lobby UI", navigationCommand: new Command(async () =>
            {
                await _navigationContext.PushAsync(new FlashBetLobbyUIPage());
            })));

            listSource.Add(new NavigationListItem(title: "Event Page UI", navigationCommand: new Command(async () =>
            {
                await _navigationContext.PushAsync(new FlashBetUIEventPage());
            })));

            listSource.Add(new NavigationListItem(title: "Mock Event Page", navigationCommand: new Command(async () =>
            {
                await _navigationContext.PushAsync(new ALVITIA.Storybook.CarouselPage());
            })));
            return listSource;
        }
    }
}
