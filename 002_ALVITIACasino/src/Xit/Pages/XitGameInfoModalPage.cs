using System.Collections.Generic;
using ALVITIA.Casino.Xit.Views;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Pages
{
    public class XitGameInfoModalPage : PopupPage
    {
        /// <summary>
        /// Unlike NativeGameInfoModalPage, this passes the caller's isLoggedIn and starts at
        /// opacity 0.
        /// </summary>
        public XitGameInfoModalPage(string guid, string context, bool isLoggedIn, Dictionary<string, object> trackingProperties)
        {
            // The page starts fully transparent; the fade is handled here rather than in the native view.
            Opacity = 0.0;

            var grid = new Grid();
            grid.Children.Add(new NativeGameInfoModalView(guid, context, isLoggedIn, trackingProperties));
            Content = grid;

        }
    }
}
