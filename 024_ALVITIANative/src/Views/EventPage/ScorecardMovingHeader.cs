using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    /// <summary>
    /// The black strip an event page lays under its moving header content, above the same game
    /// parlay switch.
    /// </summary>
    public class ScorecardMovingHeader : Grid
    {
        public ScorecardMovingHeader()
        {
            VerticalOptions = LayoutOptions.Start;
            BackgroundColor = Color.Black;
        }
    }
}
