/*
 * Popup page with a transparent background whose only content is a grid holding a game-info modal
 * view. The view is built from the given guid, launch context and analytics properties, and is
 * always marked as logged out.
 */
using System.Collections.Generic;
using ALVITIA.Native;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class NativeGameInfoModalPage : PopupPage
    {
        private readonly Grid _root = new Grid();

        public NativeGameInfoModalPage(string guid, string launchContext, Dictionary<string, object> analyticProperties)
        {
            BackgroundColor = Color.Transparent;
            _root.Children.Add(new NativeGameInfoModalView(guid, launchContext, false, analyticProperties));

            Content = _root;
        }
    }
}
