/*
 * Builds the pools lobby in code: a pull-to-refresh list with a banner-and-filter header, and a
 * loading spinner over the same grid cell.
 */
using System;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Actions;
using ALVITIA.Pools.TemplateSelectors;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Button = Xamarin.Forms.Button;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Pools.Pages
{
    public partial class LobbyPage: TrackingPage, IDisposable
    {
        /// <summary>
        /// The promotion strap reads its visibility from this grid's binding context, since the
        /// strap's own context is replaced.
        /// </summary>
        private Grid thisGrid;
        private CollectionView lobbyList;

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "PoolsListViewTemplateSelector", new PoolsListViewTemplateSelector() },
                { "PoolsListViewHeaderTemplateSelector", new PoolsListViewHeaderTemplateSelector() }
            };
            Title = "Pools Lobby";
            NavigationPage.SetBackButtonTitle(this, "");
            BackgroundColor = Color.Black;

            thisGrid = new Grid
            {
                StyleId = "thisGrid",
                RowSpacing = 0,
                IsClippedToBounds = false
            };
            thisGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "BET_COMPONENT_LIST_BG");

            var content = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var navigationHeader = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            navigationHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "FB_HEADER_BG");
            var navigationTabs = new LobbyNavigationTabsView { VerticalOptions = LayoutOptions.Start };
            navigationTabs.SetBinding(BindableObject.BindingContextProperty, "LobbyNavigationViewModel");
            navigationHeader.Children.Add(navigationTabs);
            content.Children.Add(navigationHeader);

            var banner = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(18, 4),
                Margin = new Thickness(0, 3, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            banner.SetBinding(VisualElement.IsVisibleProperty, "BannerVisible");
            banner.SetBinding(VisualElement.BackgroundColorProperty, "BannerColor");
            banner.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            banner.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            banner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) });
            banner.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var bannerTrigger = new DataTrigger(typeof(Grid))
            {
                Binding = new Binding("BannerDismissed"),
                Value = "false"
            };
            bannerTrigger.ExitActions.Add(new FadeOnboardingBanner());
            banner.Triggers.Add(bannerTrigger);

            var bannerIcon = new Image
            {
                Aspect = Aspect.AspectFit,
                WidthRequest = 24,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 8, 0)
            };
            bannerIcon.SetBinding(VisualElement.IsVisibleProperty, "BannerIconVisible");
            bannerIcon.SetBinding(Image.SourceProperty, "BannerIconSource");
            banner.Children.Add(bannerIcon);

            var bannerMessage = new Label
            {
                TextColor = Color.Black,
                FontSize = 12,
                LineHeight = 1.6,
                Margin = new Thickness(0, -8, 0, 0),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(bannerMessage, 1);
            bannerMessage.SetBinding(Label.TextProperty, "BannerMessage");
            banner.Children.Add(bannerMessage);

            var dismissBannerButton = new Button
            {
                WidthRequest = 24,
                Image = "blackx",
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(18, 0, 0, 0)
            };
            Grid.SetColumn(dismissBannerButton, 2);
            dismissBannerButton.SetBinding(Button.CommandProperty, "DismissBanner");
            banner.Children.Add(dismissBannerButton);
            content.Children.Add(banner);

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
            refreshView.SetDynamicResource(RefreshView.RefreshColorProperty, "REFRESH_ACTIVITY_INDICATOR");

            lobbyList = new CollectionView
            {
                StyleId = "lobbyList",
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never,
                BackgroundColor = Color.Transparent,
                SelectionMode = SelectionMode.None
            };
            lobbyList.SetBinding(ItemsView.ItemsSourceProperty, "Pools");

            var listHeader = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };

            var onboardingBanner = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["A_GREY_900"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(16, 14),
                VerticalOptions = LayoutOptions.Center
            };
            onboardingBanner.SetBinding(VisualElement.IsVisibleProperty, "OnboardingBannerVisible");
            onboardingBanner.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            onboardingBanner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            onboardingBanner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) });
            onboardingBanner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            var onboardingTrigger = new DataTrigger(typeof(Grid))
            {
                Binding = new Binding("OnboardingBannerDismissed"),
                Value = "false"
            };
            onboardingTrigger.ExitActions.Add(new FadeOnboardingBanner());
            onboardingBanner.Triggers.Add(onboardingTrigger);
            var onboardingTap = new TapGestureRecognizer();
            onboardingTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnboardingBannerTapped");
            onboardingBanner.GestureRecognizers.Add(onboardingTap);

            var onboardingIconFrame = new Frame
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                CornerRadius = 23,
                HeightRequest = 46,
                WidthRequest = 46,
                BackgroundColor = Color.Black,
                Padding = new Thickness(0)
            };
            var onboardingIcon = new Image { Margin = new Thickness(10) };
            onboardingIcon.SetBinding(Image.SourceProperty, "OnboardingBannerIcon");
            onboardingIconFrame.Content = onboardingIcon;
            onboardingBanner.Children.Add(onboardingIconFrame);

            var onboardingText = new Label
            {
                Text = "New to Pools? Check out this brief guide!",
                TextColor = Color.White,
                FontFamily = "sans-serif-medium",
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(onboardingText, 1);
            onboardingBanner.Children.Add(onboardingText);

            var dismissOnboardingButton = new Button
            {
                HeightRequest = 16,
                WidthRequest = 16,
                Image = "CloseButtonX",
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(dismissOnboardingButton, 2);
            dismissOnboardingButton.SetBinding(Button.CommandProperty, "DismissOnboardingBanner");
            onboardingBanner.Children.Add(dismissOnboardingButton);
            listHeader.Children.Add(onboardingBanner);

            var promotionStrap = new StraplinePromotionView { HeightRequest = 30 };
            promotionStrap.SetDynamicResource(VisualElement.BackgroundColorProperty, "DARK_TABS");
            promotionStrap.SetBinding(BindableObject.BindingContextProperty, "StrapPromotionViewModel");
            promotionStrap.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("BindingContext.ShouldShowPromoStrap", source: thisGrid) { FallbackValue = "false" });
            listHeader.Children.Add(promotionStrap);

            var privatePools = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 16,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            privatePools.SetBinding(VisualElement.IsVisibleProperty, "PrivatePoolsVisible");
            privatePools.SetDynamicResource(VisualElement.BackgroundColorProperty, "FB_HEADER_BG");
            var lobbySelector = new LobbySelectorView();
            lobbySelector.SetBinding(BindableObject.BindingContextProperty, "LobbySelectorViewModel");
            privatePools.Children.Add(lobbySelector);
            privatePools.Children.Add(new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)Application.Current.Resources["A_GREY_800"]
            });
            listHeader.Children.Add(privatePools);

            var headerBar = new FlexLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = new Thickness(16),
                Direction = FlexDirection.Row,
                JustifyContent = FlexJustify.SpaceBetween
            };
            headerBar.SetBinding(VisualElement.IsVisibleProperty, "HeaderVisible");
            headerBar.SetBinding(FlexLayout.AlignItemsProperty, "HeaderItemsAlignment");

            var headerTitle = new StackLayout { Spacing = 16 };
            var headerText = new Label
            {
                FontFamily = "sans-serif-medium",
                FontSize = 17,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            headerText.SetBinding(Label.TextProperty, "HeaderText");
            headerText.SetDynamicResource(Label.TextColorProperty, "FB_PRIMARY_TEXT");
            headerTitle.Children.Add(headerText);
            var recentFilter = new RecentFilterDropdown();
            recentFilter.SetBinding(BindableObject.BindingContextProperty, "RecentFilterVm");
            headerTitle.Children.Add(recentFilter);
            headerBar.Children.Add(headerTitle);

            var winnings = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            winnings.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("WinningsText", converter: (IValueConverter)Application.Current.Resources["StringIsNullOrEmptyAndInvert"]));
            var winningsLabel = new Label
            {
                FontSize = 16,
                TextColor = Color.White,
                VerticalTextAlignment = TextAlignment.Center
            };
            winningsLabel.SetBinding(Label.TextProperty, "WinningsLabel");
            winnings.Children.Add(winningsLabel);
            var winningsText = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 16,
                VerticalTextAlignment = TextAlignment.Center
            };
            winningsText.SetBinding(Label.TextProperty, "WinningsText");
            winningsText.SetBinding(Label.TextColorProperty, "WinningsColor");
            winnings.Children.Add(winningsText);
            headerBar.Children.Add(winnings);

            var filterButton = new Frame
            {
                CornerRadius = 15,
                HasShadow = false,
                BackgroundColor = Color.FromHex("#3C3C3C"),
                HeightRequest = 28,
                Padding = new Thickness(0),
                WidthRequest = 97
            };
            filterButton.SetBinding(VisualElement.IsVisibleProperty, "FilterButtonVisible");
            var filterTap = new TapGestureRecognizer();
            filterTap.SetBinding(TapGestureRecognizer.CommandProperty, "FilterTapped");
            filterButton.GestureRecognizers.Add(filterTap);
            var filterContent = new StackLayout
            {
                Spacing = 4,
                Padding = new Thickness(0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Center
            };
            filterContent.Children.Add(new Image
            {
                Source = "filter",
                Aspect = Aspect.AspectFit
            });
            var filterText = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 12,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            filterText.SetBinding(Label.TextProperty, "FilterButtonText");
            filterContent.Children.Add(filterText);
            filterButton.Content = filterContent;
            headerBar.Children.Add(filterButton);
            listHeader.Children.Add(headerBar);

            var upcomingContests = new Grid
            {
                Padding = new Thickness(0, 0, 0, 14),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            upcomingContests.SetBinding(VisualElement.IsVisibleProperty, "UpcomingContestsSegmentedControlVisible");
            upcomingContests.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            upcomingContests.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            var segmentedControl = new SegmentedControl { HorizontalOptions = LayoutOptions.FillAndExpand };
            segmentedControl.SetBinding(SegmentedControl.SelectedPositionProperty, "SelectedPosition");
            segmentedControl.SetBinding(SegmentedControl.SegmentNamesProperty, "SegmentedControls");
            upcomingContests.Children.Add(segmentedControl);
            listHeader.Children.Add(upcomingContests);

            var emptyPools = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            emptyPools.SetBinding(VisualElement.IsVisibleProperty, "EmptyPoolsVisible");
            var emptyPoolView = new EmptyPoolView();
            emptyPoolView.SetBinding(BindableObject.BindingContextProperty, "EmptyPoolViewModel");
            emptyPools.Children.Add(emptyPoolView);
            listHeader.Children.Add(emptyPools);

            lobbyList.Header = listHeader;
            lobbyList.ItemTemplate = CreatePoolSummaryItemTemplate();
            refreshView.Content = lobbyList;
            content.Children.Add(refreshView);
            thisGrid.Children.Add(content);

            var loadingIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            thisGrid.Children.Add(loadingIndicator);

            Content = thisGrid;
        }
    }
}
