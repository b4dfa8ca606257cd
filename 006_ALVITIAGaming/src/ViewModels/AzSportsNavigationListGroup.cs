using ALVITIA.Gaming.DataStructures;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A sport's group on the A-Z sports page. When the sport has more leagues than the group
    /// lists and a deeplink to all of them, the header carries a "View All (n)" button that opens it.
    /// </summary>
    public class AzSportsNavigationListGroup : NavigationListGroup
    {
        public AzSportsNavigationListGroup(string label = "", string viewAllDeepLink = null, int numLeagues = 0)
            : base(label,
                navigationCommand: string.IsNullOrEmpty(viewAllDeepLink) ? null : new Command(() => App.DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(viewAllDeepLink, false)),
                buttonLabel: string.IsNullOrEmpty(viewAllDeepLink) ? null : string.Format(Strings.AZSportsViewAll, numLeagues))
        {
            ViewAllDeepLink = viewAllDeepLink;
            NumLeagues = numLeagues;
        }

        public string ViewAllDeepLink { get; }

        public int NumLeagues { get; }
    }
}
