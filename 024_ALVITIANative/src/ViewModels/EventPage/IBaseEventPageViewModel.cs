namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// The view model behind an event page (BaseEventPage): the event it shows, its footer state,
    /// the golf widget and the live stream.
    /// </summary>
    public interface IBaseEventPageViewModel
    {
        IEventViewModel Event { get; }

        EventPageFooterViewModel FooterViewModel { get; }

        IIMGGolfWidgetViewModel GolfWidgetViewModel { get; }

        ILiveVideoStreamViewModel LiveVideoStreamViewModel { get; }
    }
}
