using System.Collections.Generic;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.Shared;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.PlayerPages
{
    /// <summary>
    /// The top of a player page: the player's image beside the name (first name over last name,
    /// tappable with NameTapCommand), number, position and status, over a row of summary
    /// statistic boxes that open the stats tab with BoxTapCommand. While IsLoading the texts are
    /// hidden behind loading boxes. TitleOpacity fades the name as the page scrolls.
    /// </summary>
    public class PlayerPageHeader : ContentView
    {
        public static readonly BindableProperty IsLoadingProperty = Create(nameof(IsLoading), typeof(bool), true);
        public static readonly BindableProperty BoxTapCommandProperty = Create(nameof(BoxTapCommand), typeof(Command));
        public static readonly BindableProperty PlayerIdProperty = Create(nameof(PlayerId), typeof(string));
        public static readonly BindableProperty EventGroupIdProperty = Create(nameof(EventGroupId), typeof(string));
        public static readonly BindableProperty PlayerFirstNameProperty = Create(nameof(PlayerFirstName), typeof(string));
        public static readonly BindableProperty PlayerLastNameProperty = Create(nameof(PlayerLastName), typeof(string));
        public static readonly BindableProperty PlayerPositionProperty = Create(nameof(PlayerPosition), typeof(string));
        public static readonly BindableProperty PlayerNumberProperty = Create(nameof(PlayerNumber), typeof(int), 0);
        public static readonly BindableProperty PlayerStatusProperty = Create(nameof(PlayerStatus), typeof(PlayerStatus));
        public static readonly BindableProperty PlayerStatisticsProperty = Create(nameof(PlayerStatistics), typeof(List<Statistic>));

        private readonly PlayerImage _playerImage = new PlayerImage { WidthRequest = 96, HeightRequest = 96, VerticalOptions = LayoutOptions.End };
        private readonly Label _firstNameLabel = new Label { Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Small, font: LabelFont.Saira) };
        private readonly Label _lastNameLabel = new Label { Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.Medium2, font: LabelFont.Saira) };
        private readonly Label _detailsLabel = new Label { Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small), TextColor = ArenaColors.Get(ColorName.Grey, 400) };
        private readonly Label _statusLabel = new Label { Style = LabelStyles.Get(LabelStyleType.TAGS), TextColor = ArenaColors.Get(ColorName.Red) };
        private readonly StackLayout _nameStack;
        private readonly LoadingBox _nameLoading = new LoadingBox(700, 4) { HeightRequest = 40, WidthRequest = 180, HorizontalOptions = LayoutOptions.Start };
        private readonly StackLayout _statsRow = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8 };
        private readonly TapGestureRecognizer _nameTap = new TapGestureRecognizer();

        public PlayerPageHeader()
        {
            _nameStack = new StackLayout { Spacing = 2, VerticalOptions = LayoutOptions.End, Children = { _firstNameLabel, _lastNameLabel, _detailsLabel, _statusLabel } };
            _nameStack.GestureRecognizers.Add(_nameTap);

            var grid = new Grid
            {
                Padding = new Thickness(16, 0, 16, 16),
                RowSpacing = 16,
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } },
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }
            };
            grid.Children.Add(_nameStack, 0, 0);
            grid.Children.Add(_nameLoading, 0, 0);
            grid.Children.Add(_playerImage, 1, 0);
            grid.Children.Add(_statsRow, 0, 2, 1, 2);
            Content = grid;
            Update();
        }

        public bool IsLoading { get => (bool)GetValue(IsLoadingProperty); set => SetValue(IsLoadingProperty, value); }
        public Command BoxTapCommand { get => (Command)GetValue(BoxTapCommandProperty); set => SetValue(BoxTapCommandProperty, value); }
        public string PlayerId { get => (string)GetValue(PlayerIdProperty); set => SetValue(PlayerIdProperty, value); }
        public string EventGroupId { get => (string)GetValue(EventGroupIdProperty); set => SetValue(EventGroupIdProperty, value); }
        public string PlayerFirstName { get => (string)GetValue(PlayerFirstNameProperty); set => SetValue(PlayerFirstNameProperty, value); }
        public string PlayerLastName { get => (string)GetValue(PlayerLastNameProperty); set => SetValue(PlayerLastNameProperty, value); }
        public string PlayerPosition { get => (string)GetValue(PlayerPositionProperty); set => SetValue(PlayerPositionProperty, value); }
        public int PlayerNumber { get => (int)GetValue(PlayerNumberProperty); set => SetValue(PlayerNumberProperty, value); }
        public PlayerStatus PlayerStatus { get => (PlayerStatus)GetValue(PlayerStatusProperty); set => SetValue(PlayerStatusProperty, value); }
        public List<Statistic> PlayerStatistics { get => (List<Statistic>)GetValue(PlayerStatisticsProperty); set => SetValue(PlayerStatisticsProperty, value); }

        /// <summary>The list the header scrolls in.</summary>
        public DoubleStickyHeaderListView ParentListView { get; set; }

        public Command NameTapCommand
        {
            get => _nameTap.Command as Command;
            set => _nameTap.Command = value;
        }

        public double TitleOpacity
        {
            get => _nameStack.Opacity;
            set => _nameStack.Opacity = value;
        }

        private static BindableProperty Create(string name, System.Type type, object defaultValue = null) =>
            BindableProperty.Create(name, type, typeof(PlayerPageHeader), defaultValue, propertyChanged: (b, o, n) => ((PlayerPageHeader)b).Update());

        private void Update()
        {
            _nameLoading.IsVisible = IsLoading;
            _nameStack.IsVisible = !IsLoading;
            _playerImage.PlayerId = PlayerId;
            _playerImage.EventGroupId = EventGroupId;
            _firstNameLabel.Text = PlayerFirstName;
            _lastNameLabel.Text = PlayerLastName;
            _detailsLabel.Text = PlayerNumber > 0 ? $"#{PlayerNumber} · {PlayerPosition}" : PlayerPosition;
            _statusLabel.Text = PlayerStatus?.PlayerStatusLabel;
            _statusLabel.IsVisible = !string.IsNullOrEmpty(PlayerStatus?.PlayerStatusLabel);

            _statsRow.Children.Clear();
            // A missing statistic gets no box.
            foreach (var statistic in PlayerStatistics ?? new List<Statistic>())
            {
                if (statistic == null)
                {
                    continue;
                }

                var box = new StackLayout
                {
                    Padding = new Thickness(12, 8),
                    Spacing = 0,
                    BackgroundColor = ArenaColors.Get(ColorName.Grey, 800),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children =
                    {
                        new Label { Text = statistic.Value, Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium), HorizontalTextAlignment = TextAlignment.Center },
                        new Label { Text = statistic.Abbreviation ?? statistic.Name, Style = LabelStyles.Get(LabelStyleType.Caption, LabelStyleSize.Small), HorizontalTextAlignment = TextAlignment.Center }
                    }
                };
                box.GestureRecognizers.Add(new TapGestureRecognizer { Command = BoxTapCommand });
                _statsRow.Children.Add(box);
            }
        }
    }
}
