/*
 * Builds a small rounded red tag showing the binding context's "BonusLabel" text, laid out in code
 * as the only child of a grid.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Effects;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Betting.Views
{
    public class BonusTagCell : Grid
    {
        protected Label NewLabel;

        public BonusTagCell()
        {
            // The top margin of -5 pulls the tag up into the space above the grid, and the bottom
            // margin of 16 keeps space below it.
            NewLabel = new Label
            {
                HeightRequest = 20,
                Margin = new Thickness(16, -5, 0, 16),
                Padding = new Thickness(6, 0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Style = LabelStyles.Get(LabelStyleType.Bold),
                BackgroundColor = ArenaColors.Get(ColorName.LUCKY_RED, 700),
                TextColor = Color.White,
                FontSize = 12,
            };

            //Since the app doesn't explicitly support theme'd label styles (which would be ideal),
            //I have to do this on code behind.
            NewLabel.SetBinding(Label.TextProperty, "BonusLabel");

            // Rounds the label's corners with a radius of 4 through a platform effect rather than
            // a Frame.
            NewLabel.Effects.Add(new CornerRadiusEffect { CornerRadius = 4 });

            Children.Add(NewLabel);
        }
    }
}
