using System.ComponentModel;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>What an event or league page shows below its markets.</summary>
    public enum FooterStateEnum
    {
        None,
        Hidden,
        Loading,
        MarketListSkeleton,
        PrePackLoadingAnimationEventPage,
        PrePackLoadingAnimationLeaguePage,
        ErrorView,
        Bubble
    }

    /// <summary>
    /// A page footer that moves between states (TState) and shows an error (TError) in its error
    /// state; setting the error moves it there.
    /// </summary>
    public interface IFooterFlowViewModel<TState, TError> : INotifyPropertyChanged
    {
        TState FooterState { get; set; }

        TError ErrorViewModel { get; set; }
    }
}
