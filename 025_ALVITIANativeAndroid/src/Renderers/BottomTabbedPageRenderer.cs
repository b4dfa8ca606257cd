using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace ALVITIA.Native.Android.Renderers
{
    /// <summary>
    /// The Forms tabbed page renderer with its tabs at the bottom: the placement is set on the page
    /// before the base renderer builds the tabs, as Forms reads it only then.
    /// </summary>
    public class BottomTabbedPageRenderer : Xamarin.Forms.Platform.Android.AppCompat.TabbedPageRenderer
    {
        public BottomTabbedPageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TabbedPage> e)
        {
            e.NewElement?.On<Xamarin.Forms.PlatformConfiguration.Android>().SetToolbarPlacement(ToolbarPlacement.Bottom);
            base.OnElementChanged(e);
        }
    }
}
