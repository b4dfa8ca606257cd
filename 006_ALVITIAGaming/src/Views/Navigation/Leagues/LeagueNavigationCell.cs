/*
 * Builds a 49-unit-high list cell that wraps a LeagueNavigationItemView and passes the cell's
 * NavigationListItem binding context to it whenever the cell is set up. On iOS the view is created
 * in the constructor; InitializeCell creates it through the same method.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Navigation.Leagues
{
    public class LeagueNavigationCell : FastCell
    {
        LeagueNavigationItemView _itemView;

        public LeagueNavigationCell()
        {
            // Only iOS builds the view at construction time; other platforms get it through
            // InitializeCell.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponents();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponents();
        }

        protected override void SetupCell(bool isRecycled)
        {
            InitializeBindings();
        }
        
        void InitializeComponents()
        {
            Height = 49;

            _itemView = new LeagueNavigationItemView
            {
                Margin = new Thickness(16, 0.5)
            };

            View = _itemView;
        }

        void InitializeBindings()
        {
            // A binding context of any other type leaves the item view's current binding
            // unchanged.
            if (BindingContext is NavigationListItem navigationItem)
            {
                _itemView.BindingContext = navigationItem;
            }
        }
    }
}
