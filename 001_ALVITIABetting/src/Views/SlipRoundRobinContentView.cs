using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A round robin option in the parlay's options (bound to a
    /// SlipRoundRobinBetContainerViewModel): its round robin bet, whose view the parlay container
    /// finds by that bet's view model.
    /// </summary>
    public class SlipRoundRobinContentView : ContentView
    {
        public SlipRoundRobinContentView()
        {
            Content = new SlipRoundRobinView(true);
            Content.SetBinding(BindingContextProperty, nameof(SlipRoundRobinBetContainerViewModel.SlipBetViewModel));
        }
    }
}
