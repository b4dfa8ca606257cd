using Xamarin.Forms;

namespace ALVITIA.Betting.Views.BetSlip.ProgressiveParlay
{
    /// <summary>
    /// The pay table lines of a progressive parlay on the slip (BindableLayout.ItemsSource: the
    /// view model's PayTableDetails), one line a row, such as all picks winning or 2 of 3.
    /// </summary>
    public class ProgressiveParlayOptionsView : StackLayout
    {
        public ProgressiveParlayOptionsView()
        {
            Spacing = 2;
            BindableLayout.SetItemTemplate(this, new DataTemplate(() =>
            {
                var line = new Label { FontSize = 12 };
                line.SetDynamicResource(Label.TextColorProperty, "A_GREY_700");
                line.SetBinding(Label.TextProperty, ".");
                return line;
            }));
        }
    }
}
