using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// The live stream an event page plays: its url and the error shown when it can't play.
    /// </summary>
    public interface ILiveVideoStreamViewModel
    {
        string VideoUrl { get; }

        string ErrorText { get; }

        string ErrorButtonText { get; }

        bool IsErrorShowing { get; }

        Command ErrorButtonCommand { get; }
    }
}
