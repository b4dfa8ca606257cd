using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.PPW;
using ALVITIA.Casino.Views;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    /// <summary>
    /// The lobby's view model: the category strip (ScrollingCategoriesV2ViewModel) over the games
    /// of the selected category, each with a play and a demo action that the lobby coordinator
    /// launches, and a search over all of them. OnAppearing takes the lobby view when it is shown
    /// (as BaseLobbyView calls it). Service-status notices show as banners over the lobby. Below
    /// them the lobby V2 sections: the casino rewards (PPW) cards, the list (recently played,
    /// featured jackpot) and its footer (the games carousels).
    /// </summary>
    public class LobbyViewModel : BaseViewModel, IServiceStatusNotifiable
    {
        private Category _selectedCategory;
        private PpwViewModel _ppw;

        public LobbyViewModel(IList<Category> categories)
        {
            Categories = categories ?? throw new ArgumentNullException(nameof(categories));
            ScrollingCategoriesViewModel = new ScrollingCategoriesV2ViewModel(categories);
            ScrollingCategoriesViewModel.CategoryTileTapped += (sender, e) => SelectedCategory = e.Category;

            PlayCommand = new Command<Game>(game => PlayButtonTapped?.Invoke(this, new GameSelectedEventArgs(game, "Lobby")));
            DemoCommand = new Command<Game>(game => DemoButtonTapped?.Invoke(this, new GameSelectedEventArgs(game, "Lobby")));
            SearchCommand = new Command(() => SearchButtonTapped?.Invoke(this, System.EventArgs.Empty));

            SelectedCategory = ScrollingCategoriesViewModel.SelectedCategoryItem?.Category ?? categories.FirstOrDefault();
        }

        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        public event EventHandler Appeared;
        public event EventHandler SearchButtonTapped;
        public event EventHandler<ServiceStatusNotificationEventArgs> NotificationCloseButtonSelected;

        /// <summary>The service-status banners over the lobby, top first.</summary>
        public ObservableCollection<ServiceStatusNotificationViewModel> Notifications { get; } = new ObservableCollection<ServiceStatusNotificationViewModel>();

        public IList<Category> Categories { get; }

        /// <summary>The lobby V2 list's sections, as LobbyV2ListViewDataTemplateSelector shows them.</summary>
        public ObservableCollection<BaseViewModel> LobbyItems { get; } = new ObservableCollection<BaseViewModel>();

        /// <summary>The list's footer sections, as LobbyV2FooterDataTemplateSelector shows them.</summary>
        public ObservableCollection<BaseViewModel> FooterItems { get; } = new ObservableCollection<BaseViewModel>();

        /// <summary>The player's casino rewards (PPW) cards over the list; null while there are none.</summary>
        public PpwViewModel Ppw
        {
            get => _ppw;
            set => SetProperty(ref _ppw, value);
        }

        public ScrollingCategoriesV2ViewModel ScrollingCategoriesViewModel { get; }

        public Category SelectedCategory
        {
            get => _selectedCategory;
            set
            {
                if (SetProperty(ref _selectedCategory, value))
                {
                    OnPropertyChanged(nameof(Games));
                    if (value != null && ScrollingCategoriesViewModel.CategoryItemViewModels != null)
                        ScrollingCategoriesViewModel.SetActiveCategory(value);
                }
            }
        }

        /// <summary>The active games of the selected category.</summary>
        public IList<Game> Games => _selectedCategory?.Games.Where(g => g.IsActive).ToList() ?? new List<Game>();

        public ICommand PlayCommand { get; }

        public ICommand DemoCommand { get; }

        /// <summary>Opens the game search over the active games of every category.</summary>
        public ICommand SearchCommand { get; }

        public IEnumerable<Game> AllGames => Categories.SelectMany(c => c.Games).Where(g => g.IsActive);

        public void OnAppearing(ContentView view) => Appeared?.Invoke(this, System.EventArgs.Empty);

        /// <summary>A banner's close tap is passed on with the banner as sender.</summary>
        public bool TryInsertNotification(ServiceStatusNotification serviceNotification, int index = 0)
        {
            if (index < 0 || index > Notifications.Count)
                return false;

            var notification = new ServiceStatusNotificationViewModel(serviceNotification);
            notification.CloseButtonSelected += (sender, e) => NotificationCloseButtonSelected?.Invoke(sender, e);
            Notifications.Insert(index, notification);
            return true;
        }

        public bool TryRemoveNotification(int index = 0)
        {
            if (index < 0 || index >= Notifications.Count)
                return false;

            Notifications.RemoveAt(index);
            return true;
        }
    }
}
