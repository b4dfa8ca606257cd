/*
 * Lets native code close the top popup page by casting the app's navigation context to Xamarin
 * INavigation and popping it, without awaiting the returned task.
 */
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using Java.Lang;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitNavigationProvider : Object, IXitNavigationProvider
    {
        public void PopPopupPageAsync()
        {
            ((INavigation)NativeApp.Instance.DependencyLocator.Get<INavigationContext>()).PopPopupAsync();
        }
    }
}
