using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// The instant tennis call to action in an event list: which event it opens and what it runs
    /// once the link is opened.
    /// </summary>
    public interface IInstantTennisCTAViewModel
    {
        string EventGroupId { get; }

        string EventId { get; }

        Command InstantTennisPressed { get; }
    }
}
