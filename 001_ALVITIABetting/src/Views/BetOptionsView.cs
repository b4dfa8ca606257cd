using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The round-robin options under the parlay (bound to a SlipParlayViewModel): one row per
    /// round-robin bet the parlay offers, shown or hidden by tapping the header. DefaultHeight is the collapsed header the slip reserves
    /// when round robins are available.
    /// </summary>
    public class BetOptionsView : StackLayout
    {
        public static readonly double DefaultHeight = 40d;

        public BetOptionsView()
        {
            Spacing = 0;
            var header = new Label { Text = "Round Robin", FontAttributes = FontAttributes.Bold, HeightRequest = DefaultHeight, VerticalTextAlignment = TextAlignment.Center };
            header.SetBinding(IsVisibleProperty, nameof(ViewModels.SlipParlayViewModel.AreRoundRobinsAvailable));
            // Tapping the header shows or hides the round robins under it.
            header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => ((ViewModels.SlipParlayViewModel)BindingContext).IsBetOptionsExpanded ^= true) });
            Children.Add(header);
        }
    }
}
