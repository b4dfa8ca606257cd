using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The combinations of a round robin bet, one row each: its picks as status circles and its
    /// payout. Its binding context is a RoundRobinPageViewModel.
    /// </summary>
    public class RoundRobinPage : ContentPage
    {
        public RoundRobinPage()
        {
            var list = new CollectionView
            {
                AutomationId = "round-robin-combinations",
                ItemTemplate = new DataTemplate(() =>
                {
                    var outcomes = new StackLayout { Orientation = StackOrientation.Horizontal };
                    BindableLayout.SetItemTemplate(outcomes, new DataTemplate(() =>
                    {
                        var circle = new Label();
                        circle.SetBinding(Label.TextProperty, "OutcomeId");
                        circle.SetBinding(Label.TextColorProperty, "TextColor");
                        circle.SetBinding(BackgroundColorProperty, "BackgroundColor");
                        return circle;
                    }));
                    outcomes.SetBinding(BindableLayout.ItemsSourceProperty, "ListOfOutcomeVMs");
                    var toPay = new Label();
                    toPay.SetBinding(Label.TextProperty, "ToPayLabel");
                    toPay.SetBinding(Label.TextColorProperty, "TextColor");
                    return new StackLayout { Children = { outcomes, toPay } };
                }),
            };
            list.SetBinding(ItemsView.ItemsSourceProperty, "ListOfRoundRobinVMs");
            Content = list;
        }
    }
}
