using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of one league, pushed on the inner navigation with a LeaguePageViewModel as its
    /// binding context. Written from its callers: the sport page creates it and the tabs read
    /// their analytics page name from it.
    /// </summary>
    public class LeaguePage : ContentPage
    {
        public LeaguePage(bool searchEnabled)
        {
            SearchEnabled = searchEnabled;
        }

        public bool SearchEnabled { get; }
    }
}
