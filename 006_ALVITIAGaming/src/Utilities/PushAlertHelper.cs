using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Generic UTILITY to handle the {title, message, deeplink} structure for foreground push notifications
    /// </summary>
    public static class PushAlertHelper
    {
        /// <summary>
        /// Displays ALERT and opens the deeplink for push notifications
        /// </summary>
        /// <param name="title">The title of the notification</param>
        /// <param name="message">The message to display on the alert</param>
        /// <param name="deeplink">The deeplink to open when click on OK</param>
        public static async Task<bool> PushAlertAsync(string title, string message, string deeplink)
        {
            // The null-conditional call keeps a missing locator from throwing. That case returns
            // false, just like Cancel.
            var navigationContext = App.DependencyLocator?.Get<ALVITIA.Native.Interfaces.IGamingNavigationContext>();
            if (navigationContext == null)
            {
                Console.WriteLine("DependencyLocator Get IGamingNavigationContext is null" + deeplink);
                return false;
            }

            // True only when Ok is tapped. A null deeplink still counts as accepted.
            if (await navigationContext.DisplayAlert(title, message, "Ok", "Cancel"))
            {
                if (deeplink == null)
                {
                    Console.WriteLine("deeplink is null");
                    return true;
                }

                // A malformed or relative link makes the Uri constructor throw. The error is
                // logged and the result stays true.
                try
                {
                    var dLink = new Uri(deeplink);
                    // The link opens only when the running application is App.
                    if (App.Current is App app)
                    {
                        app.OnOpenUrl(dLink);
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("Error opening url " + deeplink);
                }
                return true;
            }
            else
            {
                return false;
            }

        }

    }
}
