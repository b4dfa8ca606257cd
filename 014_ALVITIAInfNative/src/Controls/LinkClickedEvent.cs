/*
 * Carries the URL and title of a clicked link, both fixed at construction, plus a settable flag
 * that requests opening in the external browser.
 */
namespace ALVITIA.Inf.Native.Controls
{
    public class LinkClickedEvent
    {
        public LinkClickedEvent(string url, string title)
        {
            Url = url;
            Title = title;
        }

        public string Url { get; }
        public string Title { get; }
        public bool OpenInExternalBrowser { get; set; }
    }
}
