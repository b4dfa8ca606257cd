using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    /// <summary>
    /// The scoreboard of a leg's event: one row per team and a column per score, the current score
    /// column last, and the description line below. The binding context is the leg's team score;
    /// without one (or for an outright) the board is hidden. A tap (OnTap) runs
    /// TeamScoreTappedCommand with the team score; on Android the frame's renderer reports taps,
    /// elsewhere a tap gesture does.
    /// </summary>
    public class ScoreboardView : Frame
    {
        public static readonly BindableProperty TeamScoreTappedCommandProperty = BindableProperty.Create(
            nameof(TeamScoreTappedCommand), typeof(ICommand), typeof(ScoreboardView));

        private readonly Grid _board;
        private readonly Xamarin.Forms.Label _description;

        public ScoreboardView()
        {
            Padding = 0;
            HasShadow = false;
            BackgroundColor = Color.Transparent;
            IsVisible = false;
            _board = new Grid { ColumnSpacing = 8, RowSpacing = 4 };
            _description = new Xamarin.Forms.Label { FontSize = 12 };
            Content = new StackLayout { Spacing = 4, Children = { _board, _description } };

            if (Device.RuntimePlatform != Device.Android)
            {
                var tap = new TapGestureRecognizer();
                tap.Tapped += (sender, args) => OnTap();
                GestureRecognizers.Add(tap);
            }
        }

        public void OnTap()
        {
            var command = TeamScoreTappedCommand;
            if (command?.CanExecute(BindingContext) == true)
                command.Execute(BindingContext);
        }

        public ICommand TeamScoreTappedCommand
        {
            get => (ICommand)GetValue(TeamScoreTappedCommandProperty);
            set => SetValue(TeamScoreTappedCommandProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Build(BindingContext as ITeamScoreInfoViewModel);
        }

        private void Build(ITeamScoreInfoViewModel teamScore)
        {
            _board.Children.Clear();
            _board.ColumnDefinitions.Clear();
            IsVisible = teamScore != null && !teamScore.IsOutright;
            if (!IsVisible)
                return;

            _board.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            _board.Children.Add(new ScoreboardItemCellView { BindingContext = teamScore.Team1 }, 0, 0);
            _board.Children.Add(new ScoreboardItemCellView { BindingContext = teamScore.Team2 }, 0, 1);

            var scores = teamScore.IsScoresVisible ? (teamScore.Scores ?? Enumerable.Empty<IScoreInfoViewModel>()).ToList() : new List<IScoreInfoViewModel>();
            for (var i = 0; i < scores.Count; i++)
            {
                _board.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                View column = scores[i].IsCurrentScore
                    ? (View)new CurrentScoreColumnView { BindingContext = scores[i] }
                    : new ScoreColumnView { BindingContext = scores[i] };
                _board.Children.Add(column, i + 1, 0);
                Grid.SetRowSpan(column, 2);
            }

            _description.Text = teamScore.Description;
            _description.IsVisible = !string.IsNullOrEmpty(teamScore.Description);
        }
    }
}
