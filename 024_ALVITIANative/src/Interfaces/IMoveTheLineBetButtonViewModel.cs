/*
 * A bet button view model with a settable flag for updates that came from a swipe.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IMoveTheLineBetButtonViewModel : IBetButtonViewModel
    {
        bool IsUpdatedFromSwipe { get; set; }
    }
}
