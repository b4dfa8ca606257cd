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
    /// GameInfoIconTappedCommand.
    /// </summary>
    public class GameTile : TapGrid
    {
        public static readonly BindableProperty ImageSourceProperty = Create(nameof(ImageSource), typeof(ImageSource), null);
        public static readonly BindableProperty TileCornerRadiusProperty = Create(nameof(TileCornerRadius), typeof(float), 4f);
        public static readonly BindableProperty HasJackpotProperty = Create(nameof(HasJackpot), typeof(bool), false);
        public static readonly BindableProperty JackpotAmountProperty = Create(nameof(JackpotAmount), typeof(string), null);
        public static readonly BindableProperty IsMustHitByJackpotIconVisibleProperty = Create(nameof(IsMustHitByJackpotIconVisible), typeof(bool), false);
        public static readonly BindableProperty ShouldShowFreeCreditsProperty = Create(nameof(ShouldShowFreeCredits), typeof(bool), false);
        public static readonly BindableProperty FreeCreditBalanceProperty = Create(nameof(FreeCreditBalance), typeof(string), null);
        public static readonly BindableProperty IsLiveDealerProperty = Create(nameof(IsLiveDealer), typeof(bool), false);
        public static readonly BindableProperty IsGameInfoIconVisibleProperty = Create(nameof(IsGameInfoIconVisible), typeof(bool), true);
        public static readonly BindableProperty GameInfoIconTappedCommandProperty = Create(nameof(GameInfoIconTappedCommand), typeof(ICommand), null);
        public static readonly BindableProperty InfoButtonAutomationIdProperty = Create(nameof(InfoButtonAutomationId), typeof(string), null);

        private readonly Frame _frame;
        private readonly Image _image;
        private readonly StackLayout _jackpot;
        private readonly Label _jackpotLabel;
        private readonly MustHitByJackpotIcon _mustHitByIcon;
        private readonly Label _freeCreditsLabel;
        private readonly Label _liveDealerLabel;
        private readonly Button _infoButton;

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
                if (GameInfoIconTappedCommand?.CanExecute(BindingContext) == true)
                {
                    GameInfoIconTappedCommand.Execute(BindingContext);
                }
            };

            Children.Add(_frame);
            Children.Add(_jackpot);
            Children.Add(_freeCreditsLabel);
            Children.Add(_liveDealerLabel);
            Children.Add(_infoButton);
            Update();
        }

        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }

        public float TileCornerRadius { get => (float)GetValue(TileCornerRadiusProperty); set => SetValue(TileCornerRadiusProperty, value); }

        public bool HasJackpot { get => (bool)GetValue(HasJackpotProperty); set => SetValue(HasJackpotProperty, value); }

        public string JackpotAmount { get => (string)GetValue(JackpotAmountProperty); set => SetValue(JackpotAmountProperty, value); }

        public bool IsMustHitByJackpotIconVisible { get => (bool)GetValue(IsMustHitByJackpotIconVisibleProperty); set => SetValue(IsMustHitByJackpotIconVisibleProperty, value); }

        public bool ShouldShowFreeCredits { get => (bool)GetValue(ShouldShowFreeCreditsProperty); set => SetValue(ShouldShowFreeCreditsProperty, value); }

        public string FreeCreditBalance { get => (string)GetValue(FreeCreditBalanceProperty); set => SetValue(FreeCreditBalanceProperty, value); }

        public bool IsLiveDealer { get => (bool)GetValue(IsLiveDealerProperty); set => SetValue(IsLiveDealerProperty, value); }

        public bool IsGameInfoIconVisible { get => (bool)GetValue(IsGameInfoIconVisibleProperty); set => SetValue(IsGameInfoIconVisibleProperty, value); }

        public ICommand GameInfoIconTappedCommand { get => (ICommand)GetValue(GameInfoIconTappedCommandProperty); set => SetValue(GameInfoIconTappedCommandProperty, value); }

        public string InfoButtonAutomationId { get => (string)GetValue(InfoButtonAutomationIdProperty); set => SetValue(InfoButtonAutomationIdProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue) =>
            BindableProperty.Create(name, type, typeof(GameTile), defaultValue, propertyChanged: (bindable, _, _) => ((GameTile)bindable).Update());

        private void Update()
        {
            // Properties can be set by the base constructor's bindings before the parts exist.
            if (_infoButton == null)
            {
                return;
            }

            _image.Source = ImageSource;
            _frame.CornerRadius = TileCornerRadius;
            // The jackpot wins over free credits: a tile never shows both.
            _jackpot.IsVisible = HasJackpot && !string.IsNullOrEmpty(JackpotAmount);
            _jackpotLabel.Text = JackpotAmount;
            _mustHitByIcon.IsVisible = IsMustHitByJackpotIconVisible;
            _freeCreditsLabel.IsVisible = ShouldShowFreeCredits && !HasJackpot && !string.IsNullOrEmpty(FreeCreditBalance);
            _freeCreditsLabel.Text = FreeCreditBalance;
            _liveDealerLabel.IsVisible = IsLiveDealer;
            _infoButton.IsVisible = IsGameInfoIconVisible;
            _infoButton.AutomationId = InfoButtonAutomationId;
        }
    }
}
