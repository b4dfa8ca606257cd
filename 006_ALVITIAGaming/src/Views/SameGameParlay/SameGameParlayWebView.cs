using System.Collections.Generic;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// What the same game parlay web view picks up when it next opens: the selections a deeplink
    /// asked for (set by the event page).
    /// </summary>
    public static class SameGameParlayWebView
    {
        public static List<string> DeeplinkSelections { get; set; }
    }
}
