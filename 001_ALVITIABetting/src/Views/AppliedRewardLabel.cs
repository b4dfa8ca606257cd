/*
 * Builds a fixed 20 by 91 uppercase badge showing the applied-reward text, with a sport-700
 * background, white text and 4-unit rounded corners, all set in the constructor.
 */
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Effects;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public class AppliedRewardLabel : Label
    {
        public AppliedRewardLabel()
        {
            HeightRequest = 20;
            WidthRequest = 91;
            Padding = new Thickness(6, 0);
            HorizontalTextAlignment = TextAlignment.Center;
            VerticalTextAlignment = TextAlignment.Center;
            Style = LabelStyles.Get(Native.Arena.LabelStyleType.Label, Native.Arena.LabelStyleSize.ExtraSmall, true, true);
            BackgroundColor = ArenaColors.Get(ColorName.Sport, 700);
            TextColor = Color.White;
            // Set after Style, so this size of 12 overrides any font size the style supplies.
            FontSize = 12;
            Text = Strings.BetSlip_AppliedReward_Text;
            TextTransform = TextTransform.Uppercase;
            Effects.Add(new CornerRadiusEffect { CornerRadius = 4 });
        }
    }
}
