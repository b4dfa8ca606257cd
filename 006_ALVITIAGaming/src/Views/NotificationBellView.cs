using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// The header's notification bell bound to a NotificationBellViewModel: the unread count as
    /// its badge, and a tap opens the notifications page.
    /// </summary>
    public class NotificationBellView : ContentView
    {
        public NotificationBellView()
        {
            var bell = new NotificationBell { AutomationId = "notification_bell-header-notification_bell" };
            bell.SetBinding(NotificationBell.NotificationCountProperty, "NotificationCount");
            bell.SetBinding(NotificationBell.ShouldAnimateChangesProperty, "ShouldAnimateChanges");
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "NotificationBellCommand");
            bell.GestureRecognizers.Add(tap);
            AutomationProperties.SetName(bell, "Notifications");
            Content = bell;
        }
    }
}
