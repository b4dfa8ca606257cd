using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The root page of the home tab: its content is the product the home page's product bar has
    /// selected, with the minimized bet slip over it.
    /// </summary>
    public abstract class HomePage : MinimizedBetSlipPage
    {
        /// <summary>
        /// The view of the selected product: the sportsbook feed, the casino or an event space.
        /// </summary>
        public View HomepageContent { get; protected set; }
    }
}
