using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The views at the right of an AppHeader: two buttons and the balance.
    /// </summary>
    public class AppHeaderItems : BindableObject
    {
        public View ButtonOne { get; set; }
        public View ButtonTwo { get; set; }
        public View BalanceView { get; set; }
    }

    /// <summary>
    /// A page header: the title at the left (tapping it runs TapCommand; it wraps only when
    /// CanWrapText is set) with the subtitle, when one is set, below it, and the header items at
    /// the right.
    /// </summary>
    public class AppHeader : Grid
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(AppHeader), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable)._titleLabel.Text = (string)newValue);

        public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(
            nameof(Subtitle), typeof(string), typeof(AppHeader), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable).ShowSubtitle((string)newValue));

        public static readonly BindableProperty CanWrapTextProperty = BindableProperty.Create(
            nameof(CanWrapText), typeof(bool), typeof(AppHeader), false,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable)._titleLabel.LineBreakMode =
                (bool)newValue ? LineBreakMode.WordWrap : LineBreakMode.TailTruncation);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(AppHeader), null);

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(
            nameof(Items), typeof(AppHeaderItems), typeof(AppHeader), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable).ShowItems((AppHeaderItems)newValue));

        public static readonly BindableProperty IsRootPageProperty = BindableProperty.Create(
            nameof(IsRootPage), typeof(bool), typeof(AppHeader), false);

        private readonly Label _titleLabel;
        private readonly StackLayout _itemsLayout;
        private readonly Label _subtitleLabel;

        public AppHeader()
        {
            ColumnSpacing = 8;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            _titleLabel = new Label
            {
                FontSize = 16,
                FontAttributes = FontAttributes.Bold,
                TextColor = ArenaColors.Get(ColorName.White),
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            _titleLabel.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (TapCommand?.CanExecute(null) == true)
                    {
                        TapCommand.Execute(null);
                    }
                })
            });

            _itemsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };

            _subtitleLabel = new Label
            {
                FontSize = 12,
                TextColor = ArenaColors.Get(ColorName.Grey, 300),
                LineBreakMode = LineBreakMode.TailTruncation,
                IsVisible = false
            };

            Children.Add(_titleLabel, 0, 0);
            Children.Add(_itemsLayout, 1, 0);
            SetRowSpan(_itemsLayout, 2);
            Children.Add(_subtitleLabel, 0, 1);
        }

        public string Subtitle
        {
            get => (string)GetValue(SubtitleProperty);
            set => SetValue(SubtitleProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public bool CanWrapText
        {
            get => (bool)GetValue(CanWrapTextProperty);
            set => SetValue(CanWrapTextProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// Set on the header of a tab's root page.
        /// </summary>
        public bool IsRootPage
        {
            get => (bool)GetValue(IsRootPageProperty);
            set => SetValue(IsRootPageProperty, value);
        }

        public AppHeaderItems Items
        {
            get => (AppHeaderItems)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        private void ShowSubtitle(string subtitle)
        {
            _subtitleLabel.Text = subtitle;
            _subtitleLabel.IsVisible = !string.IsNullOrEmpty(subtitle);
        }

        private void ShowItems(AppHeaderItems items)
        {
            _itemsLayout.Children.Clear();
            foreach (var view in new[] { items?.ButtonOne, items?.ButtonTwo, items?.BalanceView })
            {
                if (view != null)
                {
                    _itemsLayout.Children.Add(view);
                }
            }
        }
    }
}
