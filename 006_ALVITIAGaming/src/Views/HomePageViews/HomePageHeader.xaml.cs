/*
 * Shows or hides a favorites widget inside the home page header and places it above offers or
 * above quick links. The `ShowFavorites` bindable property is bound to the view model's
 * `ShouldShow` flag. Each change of that flag runs `UpdateShowFavorites`, which builds the widget
 * lazily, puts it into one of two containers and later detaches it. The host page calls
 * `OnAppearing` so an existing widget can run its own appear logic.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views.Favorites;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.HomePageViews
{
    public partial class HomePageHeader : StackLayout
    {
        /// <summary>
        /// The change callback runs only when the value actually changes, so the default of false
        /// never triggers it. Only a switch to true creates the widget.
        /// </summary>
        public static readonly BindableProperty ShowFavoritesProperty = BindableProperty.Create(
            nameof(ShowFavorites), 
            typeof(bool), 
            typeof(HomePageHeader), 
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                (bindable as HomePageHeader)?.UpdateShowFavorites();
            });

        private FavoritesDismissableWidgetView _favoritesWidget;

        public HomePageHeader()
        {
            InitializeComponent();
            // The path is resolved against this view's `BindingContext`, so it takes effect only
            // when that context exposes `FavoritesWidgetViewModel`.
            SetBinding(ShowFavoritesProperty, new Binding($"{nameof(HomePageViewModel.FavoritesWidgetViewModel)}.{nameof(FavoritesDismissableWidgetViewModel.ShouldShow)}"));
        }

        public void OnAppearing()
        {
            // The widget may not exist yet even when `ShowFavorites` is true, so the call is
            // null-conditional.
            if (ShowFavorites)
            {
                _favoritesWidget?.Appear();
            }
        }

        public bool ShowFavorites
        {
            get => (bool)GetValue(ShowFavoritesProperty);
            set => SetValue(ShowFavoritesProperty, value);
        }

        private void UpdateShowFavorites()
        {
            var showAboveOffers = FeatureManager.IsSbFavoritesHomePageAboveOffersEnabled();
            var showAboveQuickLinks = FeatureManager.IsSbFavoritesHomePageAboveQuickLinksEnabled();

            // XOR requires exactly one placement flag. With both flags on or both off, nothing is
            // shown, and the code falls through to the removal branch.
            if (ShowFavorites && showAboveOffers ^ showAboveQuickLinks)
            {
                if (_favoritesWidget == null)
                {
                    _favoritesWidget = new FavoritesDismissableWidgetView();
                    // The widget's context is set only at creation, so a later `BindingContext`
                    // change does not reach it here.
                    if (BindingContext is HomePageViewModel homePageViewModel && homePageViewModel.FavoritesWidgetViewModel != null)
                    {
                        _favoritesWidget.BindingContext = homePageViewModel.FavoritesWidgetViewModel;
                    }

                    // On Android the negative bottom margin and the fixed height of 124 tighten
                    // the spacing; other platforms get a 16-unit inset.
                    if (Device.RuntimePlatform == "Android")
                    {
                        _favoritesWidget.Margin = new Thickness(0, 0, 0, -8);
                        _favoritesWidget.HeightRequest = 124;
                    }
                    else
                    {
                        _favoritesWidget.Margin = new Thickness(16, 16, 0, 16);
                    }

                    _favoritesWidget.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");
                }

                if (showAboveOffers)
                {
                    FavoritesWidgetTopContainer.IsVisible = true;
                    // This skips reassigning when a widget is already hosted, so layout is not
                    // rebuilt on repeated updates.
                    if (!(FavoritesWidgetTopContainer.Content is FavoritesDismissableWidgetView))
                    {
                        FavoritesWidgetTopContainer.Content = _favoritesWidget;
                    }
                }
                else
                {
                    FavoritesWidgetBottomContainer.IsVisible = true;
                    if (!(FavoritesWidgetBottomContainer.Content is FavoritesDismissableWidgetView))
                    {
                        FavoritesWidgetBottomContainer.Content = _favoritesWidget;
                    }
                }
            }
            else if (_favoritesWidget != null)
            {
                // If both flags are on, only the top container is cleared. If neither is on, the
                // widget stays attached.
                if (showAboveOffers)
                {
                    FavoritesWidgetTopContainer.IsVisible = false;
                    FavoritesWidgetTopContainer.Content = null;
                    // Dropping the reference means the next show builds a fresh widget.
                    _favoritesWidget = null;
                }
                else if (showAboveQuickLinks)
                {
                    FavoritesWidgetBottomContainer.IsVisible = false;
                    FavoritesWidgetBottomContainer.Content = null;
                    _favoritesWidget = null;
                }
            }
        }
    }
}
