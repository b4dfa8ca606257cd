/*
 * Contract for a social view that exposes its Xamarin.Forms View and a reload command, takes
 * location updates, and checks deeplinks and callbacks.
 */
using Xamarin.Forms;
using System.Windows.Input;

namespace ALVITIA.Native.Interfaces
{
    public interface ISocialView
    {
        View View { get; }
        ICommand ReloadCommand { get; }
        void UpdateLocation(string location);
        bool CheckForBettingGroupDeeplink();
        void UpdateDelayUrl();
        void CheckForCallbacks();
    }
}
