/*
 * Shows a player's name, team logo and position in a rounded card over a blurred background, with
 * a loading placeholder for each of the three. Bindable properties carry values in, and their
 * change callbacks copy each value into the matching child view. IsLoading toggles each real view
 * against its placeholder, and each pair sits in the same grid cell. When the player-navigation
 * feature flag is on, the name gets a down arrow and tapping the card runs the bound command; when
 * it is off, the grid's tap command stays null.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages
{
    /// <summary>
    /// Builds its whole view tree in code in the constructor, so every field below is set before
    /// any property callback can reach it.
    /// </summary>
    public class PlayerInfoBox : ContentView
    {
        /// <summary>
        /// Root of the card; its TapCommand is the only place OpenPickerCommand is used.
        /// </summary>
        private readonly TapGrid _contentGrid;

        private readonly StackLayout _playerNameStack;
        private readonly Label _playerNameLabel;
        private readonly ContentView _teamLogoView;
        private readonly Image _teamLogoImage;
        private readonly Label _playerPositionLabel;
        /// <summary>
        /// Placeholders shown instead of the three real views while IsLoading is true.
        /// </summary>
        private readonly LoadingBox _playerNameLoading;
        private readonly LoadingBox _teamLogoLoading;
        private readonly LoadingBox _playerPositionLoading;

        /// <summary>
        /// Defaults to true, so a new box starts out showing placeholders until a binding sets it
        /// to false.
        /// </summary>
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public string PlayerName
        {
            get => (string)GetValue(PlayerNameProperty);
            set => SetValue(PlayerNameProperty, value);
        }

        public string TeamLogo
        {
            get => (string)GetValue(TeamLogoProperty);
            set => SetValue(TeamLogoProperty, value);
        }

        public string PlayerPosition
        {
            get => (string)GetValue(PlayerPositionProperty);
            set => SetValue(PlayerPositionProperty, value);
        }

        public Command OpenPickerCommand
        {
            get => (Command)GetValue(OpenPickerCommandProperty);
            set => SetValue(OpenPickerCommandProperty, value);
        }

        /// <summary>
        /// Each callback ignores the old and new values and re-reads the property, so the Update
        /// methods always work from the current value; the `as` cast and `?.` skip any bindable
        /// that is not a PlayerInfoBox.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(PlayerInfoBox), true, BindingMode.OneWay, null, (bindable, _, _) => (bindable as PlayerInfoBox)?.UpdateIsLoading());
        public static readonly BindableProperty PlayerNameProperty = BindableProperty.Create(nameof(PlayerName), typeof(string), typeof(PlayerInfoBox), string.Empty, BindingMode.OneWay, null, (bindable, _, _) => (bindable as PlayerInfoBox)?.UpdatePlayerName());
        public static readonly BindableProperty TeamLogoProperty = BindableProperty.Create(nameof(TeamLogo), typeof(string), typeof(PlayerInfoBox), string.Empty, BindingMode.OneWay, null, (bindable, _, _) => (bindable as PlayerInfoBox)?.UpdateTeamLogo());
        public static readonly BindableProperty PlayerPositionProperty = BindableProperty.Create(nameof(PlayerPosition), typeof(string), typeof(PlayerInfoBox), string.Empty, BindingMode.OneWay, null, (bindable, _, _) => (bindable as PlayerInfoBox)?.UpdatePlayerPosition());
        public static readonly BindableProperty OpenPickerCommandProperty = BindableProperty.Create(nameof(OpenPickerCommand), typeof(Command), typeof(PlayerInfoBox), null, BindingMode.OneWay, null, (bindable, _, _) => (bindable as PlayerInfoBox)?.UpdateOpenPickerCommand());

        /// <summary>
        /// Read once per instance, so changing the flag later does not affect a box that already
        /// exists.
        /// </summary>
        private bool PlayerNavEnabled { get; } = FeatureManager.IsPlayerNavigationEnabled();

        public PlayerInfoBox()
        {
            HeightRequest = 62;

            BackgroundColor = Color.Transparent;

            var blurView = CreateBlurView();
            _playerNameLabel = CreatePlayerNameLabel();
            _playerNameStack = CreatePlayerNameStack(_playerNameLabel);
            _teamLogoImage = CreateLogoImage();
            _teamLogoView = CreateTeamLogo(_teamLogoImage);
            _playerPositionLabel = CreatePlayerPositionLabel();
            _playerNameLoading = CreatePlayerNameLoading();
            _teamLogoLoading = CreateIconLoading();
            _playerPositionLoading = CreateIconLoading();

            // Property-changed callbacks do not run for a default value, so this call applies the
            // initial IsLoading state of true by hand. It can run before _contentGrid exists
            // because it only touches the six content and placeholder views.
            UpdateIsLoading();

            _contentGrid = CreateContentGrid();
            // Spans columns 0 to 3 and row 0 to 1, so the blur covers all three columns; it is
            // added first so it draws behind the content.
            _contentGrid.Children.Add(blurView, 0, 3, 0, 1);
            // Each real view is added to the same cell as its placeholder, and UpdateIsLoading
            // keeps exactly one of each pair visible.
            _contentGrid.Children.Add(_playerNameStack, 0, 0);
            _contentGrid.Children.Add(_playerNameLoading, 0, 0);
            _contentGrid.Children.Add(_teamLogoView, 1, 0);
            _contentGrid.Children.Add(_teamLogoLoading, 1, 0);
            _contentGrid.Children.Add(_playerPositionLabel, 2, 0);
            _contentGrid.Children.Add(_playerPositionLoading, 2, 0);

            Content = _contentGrid;
        }

        /// <summary>
        /// The name takes the star column and gets whatever width is left after the fixed 28 and 48
        /// columns and two 10-unit gaps. Clipping together with the 16 corner radius rounds the
        /// blur inside.
        /// </summary>
        private static TapGrid CreateContentGrid() => new()
        {
            Margin = new Thickness(16, 0),
            Padding = new Thickness(0),
            ColumnSpacing = 10,
            RowSpacing = 0,
            ColumnDefinitions = new()
            {
                new() {Width = GridLength.Star},
                new() {Width = 28},
                new() {Width = 48}
            },
            Effects =
            {
                new CornerRadiusEffect
                {
                    CornerRadius = 16
                }
            },
            IsClippedToBounds = true
        };

        private static BlurView CreateBlurView()
        {
            // iOS and Android get different backgrounds; any other platform falls back to the
            // Android grey.
            var resBadgeBackgroundColor = Device.RuntimePlatform switch
            {
                "iOS" => Color.FromHex("#1CFFFFFF"),
                "Android" => ArenaColors.Get(ColorName.Grey, 800),

                _ => ArenaColors.Get(ColorName.Grey, 800)
            };

            return new BlurView { BackgroundColor = resBadgeBackgroundColor };
        }

        private static Label CreatePlayerNameLabel() => new()
        {
            Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.Medium2, font: LabelFont.Saira),
            TextColor = ArenaColors.Get(ColorName.White),
            LineBreakMode = LineBreakMode.TailTruncation,
            MaxLines = 1,
            VerticalOptions = LayoutOptions.Center
        };

        /// <summary>
        /// The 24-unit left padding lines the name up with the name placeholder's 24-unit left
        /// margin.
        /// </summary>
        private static StackLayout CreatePlayerNameStack(View nameLabel)
        {
            var stackLayout = new StackLayout
            {
                Padding = new Thickness(24, 8, 16, 8),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 0,
                Orientation = StackOrientation.Horizontal
            };

            stackLayout.Children.Add(nameLabel);

            // Calls the flag directly because this static factory has no access to the instance's
            // PlayerNavEnabled; both reads must agree for the arrow to match tap behaviour.
            if (FeatureManager.IsPlayerNavigationEnabled())
            {
                stackLayout.Children.Add(CreateArrowImage());
            }

            return stackLayout;
        }

        private static Image CreateArrowImage()
            => new()
            {
                Source = "arrow_down",
                WidthRequest = 12,
                HeightRequest = 12,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(6, 0)
            };

        /// <summary>
        /// 16 by 16 and centered, so it sits inside the 28 by 28 circle built by CreateTeamLogo.
        /// </summary>
        private static Image CreateLogoImage() => new()
        {
            Aspect = Aspect.AspectFit,
            WidthRequest = 16,
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };

        /// <summary>
        /// A corner radius of 14, half of the 28 size, makes the logo background a circle.
        /// </summary>
        private static ContentView CreateTeamLogo(View logoImage) => new()
        {
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 700),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 28,
            WidthRequest = 28,
            Effects =
            {
                new CornerRadiusEffect
                {
                    CornerRadius = 14
                }
            },
            Content = logoImage
        };

        /// <summary>
        /// Also 28 by 28 with radius 14, so the position shows as a circular badge, left-aligned in
        /// its 48-wide column.
        /// </summary>
        private static Label CreatePlayerPositionLabel() => new()
        {
            Style = LabelStyles.Get(LabelStyleType.Body, font: LabelFont.Saira),
            TextColor = ArenaColors.Get(ColorName.White),
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 700),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            LineHeight = -1,
            WidthRequest = 28,
            HeightRequest = 28,
            Effects =
            {
                new CornerRadiusEffect
                {
                    CornerRadius = 14
                }
            }
        };

        /// <summary>
        /// 130 wide by 14 high, a bar that stands in for one line of name text.
        /// </summary>
        private static LoadingBox CreatePlayerNameLoading() => new()
        {
            Margin = new Thickness(24, 0, 0, 0),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 130,
            HeightRequest = 14,
            Color = ArenaColors.Get(ColorName.Grey, 700)
        };

        /// <summary>
        /// Shared by the logo and position placeholders; its 28 size and radius 14 match the
        /// circular views they replace.
        /// </summary>
        private static LoadingBox CreateIconLoading() => new()
        {
            Margin = new Thickness(0, 0, 0, 0),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 28,
            HeightRequest = 28,
            CornerRadius = 14,
            Color = ArenaColors.Get(ColorName.Grey, 700)
        };

        /// <summary>
        /// The two groups are always set opposite to each other, so content and placeholder never
        /// show together in a cell.
        /// </summary>
        private void UpdateIsLoading()
        {
            _playerNameStack.IsVisible = !IsLoading;
            _teamLogoView.IsVisible = !IsLoading;
            _playerPositionLabel.IsVisible = !IsLoading;

            _playerNameLoading.IsVisible = IsLoading;
            _teamLogoLoading.IsVisible = IsLoading;
            _playerPositionLoading.IsVisible = IsLoading;
        }

        /// <summary>
        /// The label truncates at the tail on one line, so a long name is cut off instead of
        /// pushing the logo column aside.
        /// </summary>
        private void UpdatePlayerName() => _playerNameLabel.Text = PlayerName;
        private void UpdateTeamLogo() => _teamLogoImage.Source = TeamLogo;
        private void UpdatePlayerPosition() => _playerPositionLabel.Text = PlayerPosition;
        /// <summary>
        /// Setting the command while the feature is off leaves the tap command null, so taps on the
        /// card do nothing.
        /// </summary>
        private void UpdateOpenPickerCommand() => _contentGrid.TapCommand = PlayerNavEnabled ? OpenPickerCommand : null;
    }
}
