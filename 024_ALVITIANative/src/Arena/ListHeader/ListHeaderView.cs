/*
 * Builds a fixed-height list header row from code: a small icon, a one-line title, a
 * call-to-action text with a trailing icon glyph, and an optional divider strip at the bottom.
 * Each bindable property has a change callback that pushes its value into one child view. While
 * IsLoading is true, a placeholder box stands in for the title, and the icon and call-to-action
 * are hidden. When loading ends, visibility is worked out again from IconSource and CtaText. The
 * constructor creates the children, applies the initial state and places them in a two-row,
 * three-column grid.
 */
namespace ALVITIA.Native.Arena.ListHeader
{
    using System.Diagnostics.CodeAnalysis;
    using ALVITIA.Native.Accessibility;
    using Xamarin.Forms;

    /// <summary>
    /// Extends TapGrid, so the whole header row is the grid whose row and column definitions are
    /// set up in the constructor.
    /// </summary>
    public class ListHeaderView : TapGrid
    {
        #region Static

        /// <summary>
        /// Each property's callback casts with 'as' and a null check, so it does nothing if the
        /// bindable is not a ListHeaderView.
        /// </summary>
        public static readonly BindableProperty HeaderHeightProperty = BindableProperty.Create(
            "HeaderHeight",
            typeof(double),
            typeof(ListHeaderView),
            defaultValue: DEFAULT_HEIGHT,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateHeaderHeight());

        /// <summary>
        /// The loading flag also decides how the icon and call-to-action behave. UpdateIconSource
        /// and UpdateCtaText check it, so setting the properties in any order gives the same
        /// visibility.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(
            "IsLoading",
            typeof(bool),
            typeof(ListHeaderView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateIsLoading());

        public static readonly BindableProperty ShowDividerProperty = BindableProperty.Create(
            "ShowDivider",
            typeof(bool),
            typeof(ListHeaderView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateShowDivider());

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            "Title",
            typeof(string),
            typeof(ListHeaderView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateTitle());

        /// <summary>
        /// When this is null, the icon is hidden, and its Auto column shrinks to zero width.
        /// </summary>
        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(
            "IconSource",
            typeof(ImageSource),
            typeof(ListHeaderView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateIconSource());

        /// <summary>
        /// When this is null or empty, the call-to-action stack is hidden.
        /// </summary>
        public static readonly BindableProperty CtaTextProperty = BindableProperty.Create(
            "CtaText",
            typeof(string),
            typeof(ListHeaderView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ListHeaderView)?.UpdateCtaText());

        #endregion

        #region Constants

        /// <summary>
        /// Used as the default for HeaderHeight, and applied as the row's HeightRequest.
        /// </summary>
        private const double DEFAULT_HEIGHT = 56;
        /// <summary>
        /// Gives the height of both the second grid row and the divider, so the divider fills that
        /// row exactly.
        /// </summary>
        private const double DIVIDER_HEIGHT = 2;

        #endregion

        #region Fields

        private readonly Image _titleIcon;
        private readonly Label _titleLabel;
        private readonly StackLayout _ctaStack;
        private readonly Label _ctaLabel;
        private readonly BoxView _divider;
        /// <summary>
        /// Shares a grid cell with _titleLabel, and only one of the two is visible at a time.
        /// </summary>
        private readonly LoadingBox _titleLoading;

        #endregion

        #region Properties

        public double HeaderHeight
        {
            get => (double)GetValue(HeaderHeightProperty);
            set => SetValue(HeaderHeightProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public bool ShowDivider
        {
            get => (bool)GetValue(ShowDividerProperty);
            set => SetValue(ShowDividerProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public ImageSource IconSource
        {
            get => (ImageSource)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public string CtaText
        {
            get => (string)GetValue(CtaTextProperty);
            set => SetValue(CtaTextProperty, value);
        }

        #endregion

        #region Constructor

        public ListHeaderView()
        {
            HorizontalOptions = LayoutOptions.Fill;
            RowSpacing = 0;
            ColumnSpacing = 0;
            // Sets horizontal padding only. With HeaderHeight 56, the Star row gets 54 and the
            // divider row gets 2.
            Padding = new Thickness(16, 0);

            // Row 0 holds the content and row 1 holds the divider. Columns are icon (Auto), title
            // (Star) and call-to-action (Auto), so the title takes whatever width is left.
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = DIVIDER_HEIGHT });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // The fields must exist before the Update calls below, because those methods use them.
            _titleIcon = CreateTitleIcon();
            _titleLabel = CreateTitleLabel();
            _ctaLabel = CreateCtaLabel();
            _ctaStack = CreateCtaStack(_ctaLabel);
            _divider = CreateDivider();
            _titleLoading = CreateLoadingTitle();

            // Change callbacks do not run for default values, so the initial height, divider
            // visibility and loading state are applied here. Title, IconSource and CtaText have no
            // visible effect at their defaults, so they are not applied here.
            UpdateHeaderHeight();
            UpdateShowDivider();
            UpdateIsLoading();

            // Arguments are left, right, top and bottom. The icon, title, placeholder and
            // call-to-action span both rows, so they are centred over the divider row as well.
            Children.Add(_titleIcon, 0, 1, 0, 2);
            Children.Add(_titleLabel, 1, 2, 0, 2);
            Children.Add(_titleLoading, 1, 2, 0, 2);
            Children.Add(_ctaStack, 2, 3, 0, 2);
            // Spans all three columns, but only in row 1.
            Children.Add(_divider, 0, 3, 1, 2);
        }

        #endregion

        #region Private methods

        private static Image CreateTitleIcon()
        {
            return new Image
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 22,
                WidthRequest = 22,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(0, 0, 8, 0)
            };
        }

        /// <summary>
        /// Truncates at the tail to one line, so a long title cannot push the call-to-action column
        /// off the row.
        /// </summary>
        private static Label CreateTitleLabel()
        {
            return new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.Small),
                TextColor = ArenaColors.Get(ColorName.White),
                Margin = new Thickness(0, 0, 16, 0),
                LineBreakMode = LineBreakMode.TailTruncation,
                MaxLines = 1
            };
        }

        private static Label CreateCtaLabel()
        {
            return new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Style = LabelStyles.Get(LabelStyleType.Body, null),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                TranslationX = 2
            };
        }

        /// <summary>
        /// Puts the given label in a horizontal stack with an icon-font glyph after it. The
        /// translations shift the stack slightly left and up. On Android, the glyph gets an extra
        /// half-unit vertical offset.
        /// </summary>
        private static StackLayout CreateCtaStack(View ctaLabel)
        {
            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                TranslationX = -4,
                TranslationY = -0.5,
                Children =
                {
                    ctaLabel,
                    new Label
                    {
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        FontFamily = "Icons",
                        TextColor = ArenaColors.Get(ColorName.Grey, 400),
                        FontSize = 8,
                        Text = "\uE953",
                        TranslationY = Device.RuntimePlatform == "Android" ? 0.5 : 0
                    }
                }
            };
        }

        /// <summary>
        /// VerticalOptions End keeps the box at the bottom of its row.
        /// </summary>
        private static BoxView CreateDivider()
        {
            return new BoxView
            {
                HeightRequest = DIVIDER_HEIGHT,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End
            };
        }

        /// <summary>
        /// A fixed 90 by 13 placeholder shown in the title's place while loading.
        /// </summary>
        private static LoadingBox CreateLoadingTitle()
        {
            return new LoadingBox
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 90,
                HeightRequest = 13,
                CornerRadius = 2
            };
        }

        private void UpdateHeaderHeight()
        {
            HeightRequest = HeaderHeight;
        }

        /// <summary>
        /// Loading hides every content child, shows the placeholder, and gives the divider a
        /// different grey. When loading ends, the icon and call-to-action are shown only if they
        /// have content, and the title label always returns.
        /// </summary>
        private void UpdateIsLoading()
        {
            if (IsLoading)
            {
                _titleIcon.IsVisible = false;
                _titleLabel.IsVisible = false;
                _ctaStack.IsVisible = false;
                _titleLoading.IsVisible = true;
                _divider.BackgroundColor = ArenaColors.Get(ColorName.Grey, 700, 0.7f);
            }
            else
            {
                // Checks content again here, because UpdateIconSource and UpdateCtaText may have
                // run while loading and left these views hidden.
                _titleIcon.IsVisible = IconSource != null;
                _titleLabel.IsVisible = true;
                _ctaStack.IsVisible = !string.IsNullOrEmpty(CtaText);
                _titleLoading.IsVisible = false;
                _divider.BackgroundColor = ArenaColors.Get(ColorName.Grey, 800, 0.6f);
            }
        }

        /// <summary>
        /// Changes visibility only. The divider row stays 2 tall even when the divider is hidden.
        /// </summary>
        private void UpdateShowDivider()
        {
            _divider.IsVisible = ShowDivider;
        }

        private void UpdateTitle()
        {
            _titleLabel.Text = Title;
        }

        private void UpdateIconSource()
        {
            _titleIcon.Source = IconSource;
            // Setting an icon while loading keeps it hidden. UpdateIsLoading reveals it once
            // loading ends.
            _titleIcon.IsVisible = IconSource != null && !IsLoading;
        }

        private void UpdateCtaText()
        {
            _ctaLabel.Text = CtaText;
            // Follows the same rule as the icon: hidden while loading even when text is set.
            _ctaStack.IsVisible = !string.IsNullOrEmpty(CtaText) && !IsLoading;
        }

        #endregion
    }
}
