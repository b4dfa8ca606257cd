using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.SuggestedBets
{
    /// <summary>
    /// A suggested bet's card, laid out as SuggestBetLoadingView: the pick, its market, the event
    /// and its start time, one line each, from the bound view model.
    /// </summary>
    public class SuggestedBetsComponent : Frame
    {
        public SuggestedBetsComponent()
        {
            HasShadow = false;
            Padding = 12;
            CornerRadius = 8;
            WidthRequest = 282;
            var lines = new StackLayout { Spacing = 4 };
            foreach (var path in new[] { "OutcomeLabel", "MarketName", "EventName", "Timestamp" })
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, path);
                lines.Children.Add(label);
            }
            Content = lines;
        }
    }
}
