/*
 * Builds the bet card header in code: a grid with title, status badge or odds and description,
 * then blurb, result and wager lines and content view, bound to the binding context, with leg mode
 * read from the view itself.
 */
using System;
using ALVITIA.Native.Converters;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.Views.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    public partial class BetInfoHeaderView : StackLayout
    {
        private BetInfoHeaderView Root;
        private BetInfoTitleView BetInfoTitleView;
        private StackLayout StatusView;
        private Frame StatusViewContainer;
        private Label StatusLabel;
        private Label OddsLabel;
        private Label TopDescriptionLabel;
        private Label BlurbLabel;
        private Label ResultInfoLabel;
        private Span ResultTitleSpan;
        private Span ResultInfoSpan;
        private Label WagerInfoLabel;
        private Span WagerTitleSpan;
        private Span WagerInfoSpan;
        private BetInfoContentView BetInfoContentView;

        private void InitializeComponent()
        {
            var notNullToBoolConverter = new NotNullToBoolConverter();
            var betStatusToTextColorConverter = new BetStatusToTextColorConverter();
            var betStatusToBackgroundColorWithOpacityConverter = new BetStatusToBackgroundColorWithOpacityConverter();

            Root = this;
            Resources = new ResourceDictionary
            {
                { "NotNullToBoolConverter", notNullToBoolConverter },
                { "BetStatusToTextColorConverter", betStatusToTextColorConverter },
                { "BetStatusToBackgroundColorWithOpacityConverter", betStatusToBackgroundColorWithOpacityConverter }
            };
            Spacing = 0;

            var headerGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                ColumnSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Start
            };

            BetInfoTitleView = new BetInfoTitleView();
            Grid.SetColumn(BetInfoTitleView, 1);
            BetInfoTitleView.SetBinding(BetInfoTitleView.IsLegModeProperty, new Binding("IsLegMode", source: Root));
            headerGrid.Children.Add(BetInfoTitleView);

            StatusView = new StackLayout
            {
                Margin = new Thickness(12, 1, 0, 0),
                HeightRequest = 22,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(StatusView, 0);
            Grid.SetColumn(StatusView, 2);

            StatusViewContainer = new Frame
            {
                Padding = new Thickness(6, 0),
                CornerRadius = 4f,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Center,
                IsClippedToBounds = true
            };
            StatusViewContainer.SetBinding(
                BackgroundColorProperty,
                new Binding("Status", converter: betStatusToBackgroundColorWithOpacityConverter, converterParameter: "7"));
            StatusViewContainer.SetBinding(IsVisibleProperty, new MultiBinding
            {
                Converter = FindResource<IMultiValueConverter>("AllTrueMultiConverter"),
                Bindings =
                {
                    new Binding("IsLegMode", converter: FindResource<IValueConverter>("InverseBooleanConverter"), source: Root),
                    new Binding("StatusTitle", converter: FindResource<IValueConverter>("StringIsNullOrEmptyAndInvert"))
                }
            });

            StatusLabel = new Label
            {
                FontSize = 12,
                Style = FindResource<Style>("Saira-TAGS"),
                VerticalTextAlignment = TextAlignment.Center
            };
            StatusLabel.SetBinding(Label.TextProperty, new Binding("StatusTitle"));
            StatusLabel.SetBinding(Label.TextColorProperty, new Binding("Status", converter: betStatusToTextColorConverter));
            StatusViewContainer.Content = StatusLabel;
            StatusView.Children.Add(StatusViewContainer);

            OddsLabel = new Label
            {
                Margin = new Thickness(8, 2, 0, 0),
                Style = FindResource<Style>("Saira-Header-Medium")
            };
            OddsLabel.SetBinding(IsVisibleProperty, new Binding("IsLegMode", source: Root));
            OddsLabel.SetBinding(Label.TextProperty, new Binding("Odds"));
            OddsLabel.SetDynamicResource(Label.TextColorProperty, "A_WHITE");
            StatusView.Children.Add(OddsLabel);
            headerGrid.Children.Add(StatusView);

            TopDescriptionLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                LineHeight = 1.4,
                Margin = new Thickness(0, -5, 0, 4),
                Style = FindResource<Style>("Body-Medium")
            };
            Grid.SetRow(TopDescriptionLabel, 1);
            Grid.SetColumn(TopDescriptionLabel, 1);
            TopDescriptionLabel.SetBinding(
                IsVisibleProperty,
                new Binding("TopDescription", converter: FindResource<IValueConverter>("StringIsNullOrEmptyAndInvert")));
            TopDescriptionLabel.SetBinding(Label.TextProperty, new Binding("TopDescription"));
            TopDescriptionLabel.SetDynamicResource(Label.TextColorProperty, "A_GREY_400");
            headerGrid.Children.Add(TopDescriptionLabel);
            Children.Add(headerGrid);

            BlurbLabel = new Label
            {
                Margin = new Thickness(0, 8, 0, 8),
                Style = FindResource<Style>("Caption"),
                VerticalOptions = LayoutOptions.Center
            };
            BlurbLabel.SetBinding(
                IsVisibleProperty,
                new Binding("SecondDescription", converter: FindResource<IValueConverter>("StringIsNullOrEmptyAndInvert")));
            BlurbLabel.SetBinding(Label.TextProperty, new Binding("SecondDescription"));
            BlurbLabel.SetDynamicResource(Label.TextColorProperty, "A_GREY_400");
            Children.Add(BlurbLabel);

            var infoFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                HasShadow = false
            };
            var marginTrigger = new MultiTrigger(typeof(Frame))
            {
                Conditions =
                {
                    new BindingCondition { Binding = new Binding("IsLegMode", source: Root), Value = false },
                    new BindingCondition { Binding = new Binding("IsVisible", source: BlurbLabel), Value = false }
                },
                Setters =
                {
                    new Setter { Property = MarginProperty, Value = new Thickness(0, 4, 0, 0) }
                }
            };
            infoFrame.Triggers.Add(marginTrigger);
            infoFrame.SetBinding(IsVisibleProperty, new MultiBinding
            {
                Converter = FindResource<IMultiValueConverter>("OneIsTrueMultiConverter"),
                Bindings =
                {
                    new Binding("WagerInfo", converter: notNullToBoolConverter),
                    new Binding("ResultInfo", converter: notNullToBoolConverter)
                }
            });

            var infoStack = new StackLayout { Spacing = 4 };

            ResultInfoLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            ResultInfoLabel.SetBinding(IsVisibleProperty, new Binding("ResultInfo", converter: notNullToBoolConverter));
            ResultTitleSpan = new Span
            {
                LineHeight = 1,
                Style = FindResource<Style>("Body-Medium-Span")
            };
            ResultTitleSpan.SetBinding(Span.TextProperty, new Binding("ResultInfo.Title"));
            ResultTitleSpan.SetDynamicResource(Span.TextColorProperty, "A_WHITE");
            ResultInfoSpan = new Span
            {
                LineHeight = 1,
                Style = FindResource<Style>("Header-XSmall-Span")
            };
            ResultInfoSpan.SetBinding(Span.TextProperty, new Binding("ResultInfo.Info"));
            ResultInfoSpan.SetDynamicResource(Span.TextColorProperty, "A_YELLOW_700");
            ResultInfoLabel.FormattedText = new FormattedString
            {
                Spans = { ResultTitleSpan, new Span { Text = " " }, ResultInfoSpan }
            };
            infoStack.Children.Add(ResultInfoLabel);

            WagerInfoLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 4),
                LineBreakMode = LineBreakMode.WordWrap
            };
            WagerInfoLabel.SetBinding(IsVisibleProperty, new Binding("WagerInfo", converter: notNullToBoolConverter));
            WagerTitleSpan = new Span
            {
                LineHeight = 1,
                Style = FindResource<Style>("Body-Medium-Span")
            };
            WagerTitleSpan.SetBinding(Span.TextProperty, new Binding("WagerInfo.Title"));
            WagerTitleSpan.SetDynamicResource(Span.TextColorProperty, "A_WHITE");
            WagerInfoSpan = new Span
            {
                LineHeight = 1,
                Style = FindResource<Style>("Header-XSmall-Span")
            };
            WagerInfoSpan.SetBinding(Span.TextProperty, new Binding("WagerInfo.Info"));
            WagerInfoSpan.SetDynamicResource(Span.TextColorProperty, "A_YELLOW_700");
            WagerInfoLabel.FormattedText = new FormattedString
            {
                Spans = { WagerTitleSpan, new Span { Text = " " }, WagerInfoSpan }
            };
            infoStack.Children.Add(WagerInfoLabel);

            infoFrame.Content = infoStack;
            Children.Add(infoFrame);

            BetInfoContentView = new BetInfoContentView();
            BetInfoContentView.SetBinding(BetInfoContentView.IsLegModeProperty, new Binding("IsLegMode", source: Root));
            Children.Add(BetInfoContentView);
        }

        /// <summary>
        /// Returns null when there is no current application, the key is absent, or the value is
        /// not a T.
        /// </summary>
        private static T FindResource<T>(string key) where T : class
        {
            object value = null;
            if (Application.Current != null)
            {
                Application.Current.Resources.TryGetValue(key, out value);
            }
            return value as T;
        }
    }
}
