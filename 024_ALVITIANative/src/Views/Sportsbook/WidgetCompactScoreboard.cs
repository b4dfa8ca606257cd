using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// The scoreboard of an event cell: one row per team (logo, possession bar, name, score) and
    /// the time column on the right, which shows the start countdown or the live event info.
    /// </summary>
    public class WidgetCompactScoreboard : BaseWidgetScoreboard
    {
        public WidgetCompactScoreboard()
        {
            Padding = new Thickness(16, 8);
            ColumnSpacing = 8;
            RowSpacing = 4;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(72) });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            CreateComponents();

            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4, Children = { Team1Possession, Team1LogoImage } }, 0, 0);
            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4, Children = { Team2Possession, Team2LogoImage } }, 0, 1);
            Children.Add(Team1NameLabel, 1, 0);
            Children.Add(Team2NameLabel, 1, 1);
            Children.Add(Team1ScoreLabel, 2, 0);
            Children.Add(Team2ScoreLabel, 2, 1);
            Children.Add(new StackLayout { Spacing = 2, VerticalOptions = LayoutOptions.Center, Children = { TimeLabel, CountdownLabel, CountdownTimer } }, 3, 0);
            SetRowSpan(Children[Children.Count - 1], 2);
        }

        protected override Label CreateTeamNameLabel() => new Label { FontSize = 14, MaxLines = 1, LineBreakMode = LineBreakMode.TailTruncation, VerticalOptions = LayoutOptions.Center };

        protected override Image CreateTeamLogoImage() => new Image { WidthRequest = 20, HeightRequest = 20, IsVisible = false };

        protected override Label CreateTeamScoreLabel() => new Label { FontSize = 14, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center };

        protected override PancakeView CreateTeamPossession() => new PancakeView { WidthRequest = 3, HeightRequest = 16, CornerRadius = 1.5, IsVisible = false };

        protected override Label CreateStartTimeLabel() => new Label { FontSize = 10, HorizontalTextAlignment = TextAlignment.End };

        protected override Label CreateCountdownLabel() => new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.End, IsVisible = false };

        protected override CountdownTimer CreateCountdownTimer() => new CountdownTimer { HorizontalOptions = LayoutOptions.End, IsVisible = false };
    }
}
