/*
 * Builds the My Bets view in code, with tab bars in a 51-unit top row and all other content
 * overlapping in the second row, bound to the binding context.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using System.Runtime.CompilerServices;

namespace ALVITIA.Native.MyBetsV2.Views
{
    public partial class MyBetsViewV2 : ContentView
    {
        /// <summary>
        /// The two tab bars share row 0 and the list, empty panel and loading placeholders share
        /// row 1; opposite IsVisible bindings decide which ones show.
        /// </summary>
        private void InitializeComponent()
        {
            var betTypeToIntConverter = new ALVITIA.Native.MyBetsV2.Views.Converters.BetTypeToIntConverter();
            var notNullToBoolConverter = new ALVITIA.Native.Converters.NotNullToBoolConverter();
            var nullToBoolConverter = new ALVITIA.Native.Converters.NullToBoolConverter();
            var converters = new ResourceDictionary();
            var cardTemplateSelector = new ALVITIA.Native.MyBetsV2.Views.Cards.Card.CardTemplateSelector();

            Root = this;
            BetTypeTabController = new ALVITIA.Native.Arena.PrimaryScrollingTabs();
            SocialBetTypeTabController = new ALVITIA.Native.Arena.SecondaryScrollingTabs();
            list = new ALVITIA.Native.Views.NonSelectableListView(ListViewCachingStrategy.RecycleElementAndDataTemplate);
            EmptyContent = new StackLayout();
            EmptyContentImage = new Xamarin.Forms.Image();
            EmptyContentTitle = new ALVITIA.Native.Arena.Label();
            EmptyContentDescription = new ALVITIA.Native.Arena.Label();
            EmptyContentButton = new ALVITIA.Native.Arena.Button();
            LoadingContainer = new StackLayout();
            sliderGamesButtonView = new ALVITIA.Native.Views.SliderGamesButtonViewV2();

            converters.Add("BetTypeToIntConverter", betTypeToIntConverter);
            converters.Add("NotNullToBoolConverter", notNullToBoolConverter);
            converters.Add("NullToBoolConverter", nullToBoolConverter);

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            IsClippedToBounds = true;
            SetDynamicResource(BackgroundColorProperty, "MYBETS_BG");
            SetBinding(IsOldBetsAvailableProperty, new Binding("Content.ShowOldBetsAvailable"));
            SetBinding(ViewOldBetsCommandProperty, new Binding("Content.ViewOldBetsCommand"));
            Resources.Add(converters);
            Resources.Add("CardTemplateSelector", cardTemplateSelector);

            var grid = new Grid();
            AutomationProperties.SetIsInAccessibleTree(grid, false);
            grid.RowSpacing = 0;
            grid.VerticalOptions = LayoutOptions.FillAndExpand;
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(51) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            BetTypeTabController.SetBinding(IsVisibleProperty, new Binding("SocialViewModel.IsSocialIntegrated", converter: (IValueConverter)FindApplicationResource("InverseBooleanConverter")));
            BetTypeTabController.SetDynamicResource(BackgroundColorProperty, "MYBETS_TAB_BG");
            BetTypeTabController.SetBinding(ALVITIA.Native.Arena.ScrollingTabs.SelectedTabIdProperty, new Binding("Tab", BindingMode.TwoWay, betTypeToIntConverter));
            grid.Children.Add(BetTypeTabController);

            SocialBetTypeTabController.SetBinding(IsVisibleProperty, new Binding("SocialViewModel.IsSocialIntegrated"));
            SocialBetTypeTabController.SetDynamicResource(BackgroundColorProperty, "MYBETS_TAB_BG");
            SocialBetTypeTabController.SetBinding(ALVITIA.Native.Arena.ScrollingTabs.SelectedTabIdProperty, new Binding("Tab", BindingMode.TwoWay, betTypeToIntConverter));
            grid.Children.Add(SocialBetTypeTabController);

            Grid.SetRow(list, 1);
            list.SetDynamicResource(BackgroundColorProperty, "MYBETS_BG");
            list.HasUnevenRows = true;
            list.IsBouncing = false;
            list.SetBinding(ALVITIA.Native.Views.CustomListView.IsLoadingMoreProperty, new Binding("Content.IsLoadingMore"));
            list.IsPullToRefreshEnabled = true;
            list.SetBinding(Xamarin.Forms.ListView.IsRefreshingProperty, new Binding("Content.IsRefreshing"));
            list.SetBinding(IsVisibleProperty, new Binding("Content", converter: notNullToBoolConverter));
            list.ItemTemplate = cardTemplateSelector;
            list.SetBinding(Xamarin.Forms.ListView.RefreshCommandProperty, new Binding("Content.RefreshCommand"));
            list.SetDynamicResource(Xamarin.Forms.ListView.RefreshControlColorProperty, "A_GREY_400");
            list.SelectionMode = ListViewSelectionMode.None;
            list.SeparatorVisibility = SeparatorVisibility.None;
            list.VerticalScrollBarVisibility = ScrollBarVisibility.Never;

            var header = new StackLayout();
            var headerSpacer = new BoxView { HeightRequest = 10 };
            headerSpacer.SetBinding(IsVisibleProperty, new Binding("IsSocialViewVisible", converter: (IValueConverter)FindApplicationResource("InverseBooleanConverter")));
            header.Children.Add(headerSpacer);

            var socialFrame = new Frame { HasShadow = false, Padding = new Thickness(0) };
            socialFrame.SetDynamicResource(BackgroundColorProperty, "MYBETS_BG");
            socialFrame.SetBinding(IsVisibleProperty, new Binding("IsSocialViewVisible"));
            var socialGroupsView = new MyBetsSocialBettingGroupsView();
            socialGroupsView.SetBinding(BindingContextProperty, new Binding("SocialViewModel"));
            socialFrame.Content = socialGroupsView;
            header.Children.Add(socialFrame);
            list.Header = header;
            grid.Children.Add(list);

            Grid.SetRow(EmptyContent, 1);
            EmptyContent.HorizontalOptions = LayoutOptions.Center;
            EmptyContent.SetBinding(IsVisibleProperty, new Binding("EmptyContent", converter: notNullToBoolConverter));
            EmptyContent.VerticalOptions = LayoutOptions.Center;

            EmptyContentImage.HeightRequest = 100;
            EmptyContentImage.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding("EmptyContent.Icon"));
            EmptyContentImage.WidthRequest = 100;
            EmptyContent.Children.Add(EmptyContentImage);

            EmptyContentTitle.Margin = new Thickness(16, 30, 16, 0);
            EmptyContentTitle.HorizontalOptions = LayoutOptions.Center;
            EmptyContentTitle.Style = (Style)FindApplicationResource("Saira-Display-Medium2");
            EmptyContentTitle.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding("EmptyContent.Title"));
            EmptyContent.Children.Add(EmptyContentTitle);

            EmptyContentDescription.Margin = new Thickness(16, 0, 16, 0);
            EmptyContentDescription.HorizontalOptions = LayoutOptions.Center;
            EmptyContentDescription.Style = (Style)FindApplicationResource("Body-Medium");
            EmptyContentDescription.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding("EmptyContent.Description"));
            EmptyContent.Children.Add(EmptyContentDescription);

            EmptyContentButton.Margin = new Thickness(16, 42, 16, 0);
            EmptyContentButton.SetValue(ALVITIA.Native.Arena.Button.ButtonSizeProperty, ALVITIA.Native.Arena.ButtonSizeEnum.M);
            EmptyContentButton.SetValue(ALVITIA.Native.Arena.Button.ButtonWidthProperty, ALVITIA.Native.Arena.ButtonWidthEnum.Auto);
            EmptyContentButton.SetBinding(ALVITIA.Native.Arena.Button.CommandProperty, new Binding("EmptyContent.Command", BindingMode.OneWay));
            EmptyContentButton.HorizontalOptions = LayoutOptions.Center;
            EmptyContentButton.SetBinding(ALVITIA.Native.Arena.Button.TextProperty, new Binding("EmptyContent.ButtonText"));
            EmptyContent.Children.Add(EmptyContentButton);
            grid.Children.Add(EmptyContent);

            Grid.SetRow(LoadingContainer, 1);
            LoadingContainer.Margin = new Thickness(16, 0);
            LoadingContainer.Padding = new Thickness(0, 16);
            LoadingContainer.SetDynamicResource(BackgroundColorProperty, "MYBETS_BG");
            LoadingContainer.SetBinding(IsVisibleProperty, new Binding("IsLoading"));
            LoadingContainer.Spacing = 12;
            for (var i = 0; i < 5; i++)
            {
                var placeholder = new ALVITIA.Native.MyBetsV2.Views.Cards.PlaceholderCardView();
                placeholder.SetValue(Frame.HasShadowProperty, false);
                LoadingContainer.Children.Add(placeholder);
            }
            grid.Children.Add(LoadingContainer);

            Grid.SetRow(sliderGamesButtonView, 1);
            sliderGamesButtonView.SetBinding(BindingContextProperty, new Binding("SliderGamesButton"));
            grid.Children.Add(sliderGamesButtonView);

            var rootLayout = new StackLayout();
            rootLayout.Children.Add(grid);
            Content = rootLayout;
        }

        private static object FindApplicationResource(string key)
        {
            // This needs Application.Current to be set before InitializeComponent runs, and a
            // missing key throws KeyNotFoundException.
            return Xamarin.Forms.Application.Current.Resources[key];
        }
    }
}
