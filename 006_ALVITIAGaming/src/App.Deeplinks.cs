using System;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// Links opened from outside the app and from the app's own web views go to the navigation
    /// context, which opens the page the link names.
    /// </summary>
    public partial class App
    {
        public void OnOpenUrl(Uri uri)
        {
            DependencyLocator.Get<IGamingNavigationContext>().OpenDeeplink(uri.ToString(), true);
        }

        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            base.OnAppLinkRequestReceived(uri);
            OnOpenUrl(uri);
        }
    }
}
