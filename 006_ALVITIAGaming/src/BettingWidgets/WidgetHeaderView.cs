using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// A widget's header row (WidgetHeaderViewModel): its headline, which opens the widget's page
    /// when tapped.
    /// </summary>
    public class WidgetHeaderView : ContentView
    {
        public WidgetHeaderView()
        {
            HeightRequest = 56;
            Padding = new Thickness(16, 0);
            var headline = new Label { VerticalOptions = LayoutOptions.Center, FontAttributes = FontAttributes.Bold };
            headline.SetBinding(Label.TextProperty, nameof(WidgetHeaderViewModel.Headline));
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(WidgetHeaderViewModel.Command));
            GestureRecognizers.Add(tap);
            Content = headline;
        }
    }
}
