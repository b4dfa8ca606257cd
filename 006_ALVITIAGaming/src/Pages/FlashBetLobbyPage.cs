using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The flash bet lobby: a collection of flash bet cards. It remembers the first card in view,
    /// so a tap on the header logo scrolls the lobby back to its top only when it is not there.
    /// </summary>
    public class FlashBetLobbyPage : ContentPage
    {
        public FlashBetLobbyPage()
        {
            var cards = new CollectionView();
            cards.Scrolled += (sender, e) => FirstVisibleItemIndex = e.FirstVisibleItemIndex;
            Content = cards;
        }

        public int FirstVisibleItemIndex { get; private set; }
    }
}
