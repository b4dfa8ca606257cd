/*
 * Android renderer for the close-option navigation page. After the full-screen base renderer sets
 * up the page, it gives the page's first toolbar item the accessible name "Close", so a screen
 * reader announces that item by that name.
 */
using Context = Android.Content.Context;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Native.Android.Renderers;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ALVITIA.Inf.Native.CommonViews.CloseOptionNavigationPage), typeof(ALVITIA.Gaming.Droid.Renderers.CloseOptionNavigationPageRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CloseOptionNavigationPageRenderer : FullScreenNavigationPageRenderer
    {
        public CloseOptionNavigationPageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);

            // The pattern match skips every other NavigationPage. When the page has no toolbar
            // items, FirstOrDefault yields null, and SetName is then called with null.
            if (Element is CloseOptionNavigationPage closeOptionNavigationPage)
            {
                AutomationProperties.SetName(closeOptionNavigationPage.ToolbarItems.FirstOrDefault(),"Close");
            }

        }
    }
}
