using Xamarin.Forms;

namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// A product tab at the top of the home page (sportsbook, casino or an event space). The
    /// static instances are the tabs the app knows; TabId is what tab selection compares.
    /// </summary>
    public class MultiProdTab
    {
        public static readonly MultiProdTab Sportsbook = new MultiProdTab("sportsbook", "Sportsbook", Color.FromHex("#53D337"));
        public static readonly MultiProdTab Casino = new MultiProdTab("casino", "Casino", Color.FromHex("#F2B53A"));
        public static readonly MultiProdTab Poker = new MultiProdTab("poker", "Poker", Color.FromHex("#53D337"));
        public static readonly MultiProdTab EventSpace = new MultiProdTab("eventspace", "Events", Color.FromHex("#53D337"));

        public MultiProdTab(string tabId, string tabName, Color selectedTabColor, bool isNew = false, string eventSpaceKey = null)
        {
            TabId = tabId;
            TabName = tabName;
            SelectedTabColor = selectedTabColor;
            IsNew = isNew;
            EventSpaceKey = eventSpaceKey;
        }

        public string TabId { get; }
        public string TabName { get; }
        public Color SelectedTabColor { get; }
        public bool IsNew { get; }
        public string EventSpaceKey { get; }
    }
}
