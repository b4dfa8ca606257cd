using System.Windows.Input;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Views.Casino;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A casino game's tile: the game image with rounded corners, and on top of it the jackpot
    /// amount (with the must-hit-by icon), the free credit balance, a live-dealer badge and the
    /// game info button. A tap on the tile runs TapCommand; a tap on the info button runs
    /// InfoButtonCommand. While IsLoading is set, a spinner covers the tile.
    /// </summary>
    public class GameTile : TapGrid
    {
        public static readonly BindableProperty ImageSourceProperty = Create(nameof(ImageSource), typeof(ImageSource), null);
        public static readonly BindableProperty TileCornerRadiusProperty = Create(nameof(TileCornerRadius), typeof(float), 4f);
        public static readonly BindableProperty HasJackpotProperty = Create(nameof(HasJackpot), typeof(bool), false);
        public static readonly BindableProperty JackpotAmountTextProperty = Create(nameof(JackpotAmountText), typeof(string), null);
        public static readonly BindableProperty IsMustHitByJackpotIconVisibleProperty = Create(nameof(IsMustHitByJackpotIconVisible), typeof(bool), false);
        public static readonly BindableProperty ShouldShowFreeCreditsProperty = Create(nameof(ShouldShowFreeCredits), typeof(bool), false);
        public static readonly BindableProperty FreeCreditBalanceTextProperty = Create(nameof(FreeCreditBalanceText), typeof(string), null);
        public static readonly BindableProperty IsLiveDealerProperty = Create(nameof(IsLiveDealer), typeof(bool), false);
        public static readonly BindableProperty IsGameInfoIconVisibleProperty = Create(nameof(IsGameInfoIconVisible), typeof(bool), true);
        public static readonly BindableProperty InfoButtonCommandProperty = Create(nameof(InfoButtonCommand), typeof(ICommand), null);
        public static readonly BindableProperty InfoButtonAutomationIdProperty = Create(nameof(InfoButtonAutomationId), typeof(string), null);
        public static readonly BindableProperty IsLoadingProperty = Create(nameof(IsLoading), typeof(bool), false);

        private readonly Frame _frame;
        private readonly Image _image;
        private readonly StackLayout _jackpot;
        private readonly Label _jackpotLabel;
        private readonly MustHitByJackpotIcon _mustHitByIcon;
        private readonly Label _freeCreditsLabel;
        private readonly Label _liveDealerLabel;
        private readonly Button _infoButton;
        private readonly ActivityIndicator _loadingIndicator;

        public GameTile()
        {
            _image = new Image { Aspect = Aspect.AspectFill };
            _frame = new Frame { Padding = 0, HasShadow = false, IsClippedToBounds = true, CornerRadius = TileCornerRadius, Content = _image };

            _jackpotLabel = new Label { FontSize = 12, FontAttributes = FontAttributes.Bold, TextColor = Color.White };
            _mustHitByIcon = new MustHitByJackpotIcon { IsVisible = false };
            _jackpot = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 4,
                Padding = new Thickness(6, 2),
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.6),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                IsVisible = false,
                Children = { _mustHitByIcon, _jackpotLabel }
            };
            _freeCreditsLabel = new Label { FontSize = 12, TextColor = Color.White, BackgroundColor = Color.FromRgba(0, 0, 0, 0.6), HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.End, IsVisible = false };
            _liveDealerLabel = new Label { Text = "LIVE", FontSize = 10, FontAttributes = FontAttributes.Bold, TextColor = Color.White, BackgroundColor = Color.Red, Padding = new Thickness(4, 1), HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, Margin = 6, IsVisible = false };
            _infoButton = new Button { Text = "i", WidthRequest = 24, HeightRequest = 24, CornerRadius = 12, Padding = 0, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, Margin = 4 };
            _infoButton.Clicked += (sender, args) =>
            {
                if (InfoButtonCommand?.CanExecute(BindingContext) == true)
                {
                    InfoButtonCommand.Execute(BindingContext);
                }
            };

            Children.Add(_frame);
            Children.Add(_jackpot);
            Children.Add(_freeCreditsLabel);
            Children.Add(_liveDealerLabel);
            Children.Add(_infoButton);
            _loadingIndicator = new ActivityIndicator { Color = Color.White, BackgroundColor = Color.FromRgba(0, 0, 0, 0.6), IsVisible = false };
            Children.Add(_loadingIndicator);
            Update();
        }

        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }

        public float TileCornerRadius { get => (float)GetValue(TileCornerRadiusProperty); set => SetValue(TileCornerRadiusProperty, value); }

        public bool HasJackpot { get => (bool)GetValue(HasJackpotProperty); set => SetValue(HasJackpotProperty, value); }

        public string JackpotAmountText { get => (string)GetValue(JackpotAmountTextProperty); set => SetValue(JackpotAmountTextProperty, value); }

        public bool IsMustHitByJackpotIconVisible { get => (bool)GetValue(IsMustHitByJackpotIconVisibleProperty); set => SetValue(IsMustHitByJackpotIconVisibleProperty, value); }

        public bool ShouldShowFreeCredits { get => (bool)GetValue(ShouldShowFreeCreditsProperty); set => SetValue(ShouldShowFreeCreditsProperty, value); }

        public string FreeCreditBalanceText { get => (string)GetValue(FreeCreditBalanceTextProperty); set => SetValue(FreeCreditBalanceTextProperty, value); }

        public bool IsLiveDealer { get => (bool)GetValue(IsLiveDealerProperty); set => SetValue(IsLiveDealerProperty, value); }

        public bool IsGameInfoIconVisible { get => (bool)GetValue(IsGameInfoIconVisibleProperty); set => SetValue(IsGameInfoIconVisibleProperty, value); }

        public ICommand InfoButtonCommand { get => (ICommand)GetValue(InfoButtonCommandProperty); set => SetValue(InfoButtonCommandProperty, value); }

        public string InfoButtonAutomationId { get => (string)GetValue(InfoButtonAutomationIdProperty); set => SetValue(InfoButtonAutomationIdProperty, value); }

        public bool IsLoading { get => (bool)GetValue(IsLoadingProperty); set => SetValue(IsLoadingProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue) =>
            BindableProperty.Create(name, type, typeof(GameTile), defaultValue, propertyChanged: (bindable, _, _) => ((GameTile)bindable).Update());

        private void Update()
        {
            // Properties can be set by the base constructor's bindings before the parts exist.
            if (_loadingIndicator == null)
            {
                return;
            }

            _image.Source = ImageSource;
            _frame.CornerRadius = TileCornerRadius;
            // The jackpot wins over free credits: a tile never shows both.
            _jackpot.IsVisible = HasJackpot && !string.IsNullOrEmpty(JackpotAmountText);
            _jackpotLabel.Text = JackpotAmountText;
            _mustHitByIcon.IsVisible = IsMustHitByJackpotIconVisible;
            _freeCreditsLabel.IsVisible = ShouldShowFreeCredits && !HasJackpot && !string.IsNullOrEmpty(FreeCreditBalanceText);
            _freeCreditsLabel.Text = FreeCreditBalanceText;
            _liveDealerLabel.IsVisible = IsLiveDealer;
            _infoButton.IsVisible = IsGameInfoIconVisible;
            _infoButton.AutomationId = InfoButtonAutomationId;
            _loadingIndicator.IsVisible = _loadingIndicator.IsRunning = IsLoading;
        }
    }
}
