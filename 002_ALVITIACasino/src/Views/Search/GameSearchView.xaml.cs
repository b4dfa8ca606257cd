/*
 * Wraps a XAML search view, exposing its game list and letting callers move keyboard focus into or
 * out of its search bar.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.Search
{
    public partial class GameSearchView : ContentView
    {
        public GameSearchView()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Gives outside code the XAML-defined GameList.
        /// </summary>
        public CollectionView GameCollectionView => GameList;

        public void FocusSearch()
        {
            // Skips Focus when the bar already holds focus; UnfocusSearch mirrors this.
            if (IsSearchBarFocused()) return;

            GameSearchBar.Focus();
        }

        public void UnfocusSearch()
        {
            if (!IsSearchBarFocused()) return;

            GameSearchBar.Unfocus();
        }
        
        public bool IsSearchBarFocused()
        {
            return GameSearchBar.IsFocused;
        }
    }
}
