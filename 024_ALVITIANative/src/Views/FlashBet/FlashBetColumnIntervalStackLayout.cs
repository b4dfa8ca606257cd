using System.Collections.Generic;
using ALVITIA.Native.ViewModels.FlashBet;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
    /// <summary>
    /// The scorecard of a flash bet event card as columns, one per interval: the interval's name
    /// over the two teams' scores, in the interval's score colour and shifted down by its offset.
    /// </summary>
    public class FlashBetColumnIntervalStackLayout : StackLayout
    {
        private IEnumerable<FlashBetScorecardIntervalViewModel> _itemsSource;

        public FlashBetColumnIntervalStackLayout()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 8;
            HorizontalOptions = LayoutOptions.End;
        }

        public IEnumerable<FlashBetScorecardIntervalViewModel> ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                Children.Clear();
                if (value == null)
                {
                    return;
                }

                foreach (var interval in value)
                {
                    Children.Add(CreateColumn(interval));
                }
            }
        }

        private static View CreateColumn(FlashBetScorecardIntervalViewModel interval)
        {
            var column = new StackLayout { Spacing = 4, BindingContext = interval };
            foreach (var path in new[] { nameof(FlashBetScorecardIntervalViewModel.IntervalName), nameof(FlashBetScorecardIntervalViewModel.Team1Score), nameof(FlashBetScorecardIntervalViewModel.Team2Score) })
            {
                var label = new Label { HorizontalTextAlignment = TextAlignment.Center };
                label.SetBinding(Label.TextProperty, path);
                label.SetBinding(Label.TextColorProperty, nameof(FlashBetScorecardIntervalViewModel.ScoreColor));
                label.SetBinding(Label.FontSizeProperty, nameof(FlashBetScorecardIntervalViewModel.FontSize));
                label.SetBinding(TranslationYProperty, nameof(FlashBetScorecardIntervalViewModel.Offset));
                column.Children.Add(label);
            }

            return column;
        }
    }
}
