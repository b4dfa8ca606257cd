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
    /// CanWrapText is set) and the header items at the right.
    /// </summary>
    public class AppHeader : Grid
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(AppHeader), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable)._titleLabel.Text = (string)newValue);

        public static readonly BindableProperty CanWrapTextProperty = BindableProperty.Create(
            nameof(CanWrapText), typeof(bool), typeof(AppHeader), false,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable)._titleLabel.LineBreakMode =
                (bool)newValue ? LineBreakMode.WordWrap : LineBreakMode.TailTruncation);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(AppHeader), null);

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(
            nameof(Items), typeof(AppHeaderItems), typeof(AppHeader), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AppHeader)bindable).ShowItems((AppHeaderItems)newValue));

        private readonly Label _titleLabel;
        private readonly StackLayout _itemsLayout;

        public AppHeader()
        {
            ColumnSpacing = 8;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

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

            Children.Add(_titleLabel, 0, 0);
            Children.Add(_itemsLayout, 1, 0);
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

        public AppHeaderItems Items
        {
            get => (AppHeaderItems)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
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
