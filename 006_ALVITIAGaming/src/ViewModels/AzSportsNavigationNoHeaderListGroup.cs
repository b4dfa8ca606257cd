/*
 * Forwards its label, view-all deep link and league count unchanged to
 * AzSportsNavigationListGroup, differing only by type.
 */
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.ViewModels
{
    public class AzSportsNavigationNoHeaderListGroup : AzSportsNavigationListGroup
    {
        public AzSportsNavigationNoHeaderListGroup(string label = "", string viewAllDeepLink = null, int numLeagues = 0) : base(label, viewAllDeepLink, numLeagues)
        {
        }
    }
}
