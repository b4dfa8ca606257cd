/*
 * Collection view renderer that enables a horizontal fading edge 50 pixels long each time a new
 * element is attached; detaching leaves the setting in place.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Native.Android.Renderers
{
    public class FadeEdgeCollectionViewRenderer : CollectionViewRenderer
    {
        public FadeEdgeCollectionViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ItemsView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                this.SetFadingEdgeLength(50);
                this.HorizontalFadingEdgeEnabled = true;
            }
        }
    }
}
