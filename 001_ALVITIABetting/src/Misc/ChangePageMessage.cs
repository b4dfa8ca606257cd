using Xamarin.Forms;

namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Asks the host's page switcher to bring the given view to the front (sent through the
    /// messaging center under MessageTypeKey).
    /// </summary>
    public class ChangePageMessage
    {
        public const string MessageTypeKey = nameof(ChangePageMessage);

        public ChangePageMessage(View page)
        {
            Page = page;
        }

        public View Page { get; }
    }
}
