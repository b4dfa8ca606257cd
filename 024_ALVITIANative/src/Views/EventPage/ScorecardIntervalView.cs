using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    /// <summary>
    /// One interval column of a ScorecardView, on the scorecard's three rows: the interval name
    /// (hidden without interval names), then each team's score.
    /// </summary>
    public class ScorecardIntervalView : Grid
    {
        public ScorecardIntervalView(IScorecardIntervalViewModel interval, bool isCompact, bool hasIntervalNames)
        {
            ColumnSpacing = 0;
            WidthRequest = 28;
            // The same row heights as the scorecard, so each score sits beside its team.
            RowDefinitions.Add(new RowDefinition { Height = isCompact ? (hasIntervalNames ? 18 : 0) : 20 });
            RowDefinitions.Add(new RowDefinition { Height = 18 });
            RowDefinitions.Add(new RowDefinition { Height = 18 });

            AddLabel(nameof(IScorecardIntervalViewModel.IntervalName), 0, isCompact ? 10 : 12, hasIntervalNames);
            AddLabel(nameof(IScorecardIntervalViewModel.Team1Score), 1, isCompact ? 12 : 14, true);
            AddLabel(nameof(IScorecardIntervalViewModel.Team2Score), 2, isCompact ? 12 : 14, true);
            SetInterval(interval);
        }

        public void SetInterval(IScorecardIntervalViewModel interval)
        {
            BindingContext = interval;
        }

        private void AddLabel(string path, int row, double fontSize, bool isVisible)
        {
            var label = new Label { FontSize = fontSize, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, IsVisible = isVisible };
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(Label.TextColorProperty, nameof(IScorecardIntervalViewModel.ScoreColor));
            Children.Add(label, 0, row);
        }
    }
}
