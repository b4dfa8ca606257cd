using System.Collections.Generic;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
    /// <summary>
    /// A horizontally scrolling strip of player cards: a loading card for each placeholder and a
    /// PlayerCard for each player.
    /// </summary>
    public class PlayerRow : ContentView
    {
        private readonly StackLayout _cards = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8, Padding = new Thickness(16, 0) };

        public PlayerRow()
        {
            Content = new ScrollView { Orientation = ScrollOrientation.Horizontal, HorizontalScrollBarVisibility = ScrollBarVisibility.Never, Content = _cards };
        }

        public void SetItemsSource(IEnumerable<PlayerCardViewModel> cards)
        {
            _cards.Children.Clear();

            if (cards == null)
            {
                return;
            }

            foreach (var card in cards)
            {
                _cards.Children.Add(CreateCard(card));
            }
        }

        protected virtual View CreateCard(PlayerCardViewModel card)
        {
            View view = card.IsLoading ? new LoadingPlayerCard() : new PlayerCard();
            view.BindingContext = card;
            return view;
        }
    }

    /// <summary>
    /// A player row that does not scroll: the cards that fit are shown and the rest cut off.
    /// </summary>
    public class StaticPlayerRow : PlayerRow
    {
        public StaticPlayerRow()
        {
            if (Content is ScrollView scroll)
            {
                scroll.Orientation = ScrollOrientation.Neither;
            }
        }
    }

    /// <summary>
    /// A player row whose cards carry their rank; set ItemsSource to the ranked cards.
    /// </summary>
    public class RankedPlayerRow : PlayerRow
    {
        private IEnumerable<PlayerCardViewModel> _itemsSource;

        public IEnumerable<PlayerCardViewModel> ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                SetItemsSource(value);
            }
        }
    }
}
