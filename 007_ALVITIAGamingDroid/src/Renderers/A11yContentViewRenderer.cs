/*
 * Android renderer that turns A11yContentView.ViewOrder into the screen reader's traversal order
 * by linking each pair of neighbouring native views. The links are applied when an element is
 * attached and again before every layout pass. A pair whose native views were missing on an
 * earlier pass can therefore be linked on a later one.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using System.Linq;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Accessibility.A11yContentView), typeof(ALVITIA.Gaming.Droid.Renderers.A11yContentViewRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class A11yContentViewRenderer : ViewRenderer
    {
        A11yContentView AccessibilityContentView => (A11yContentView)Element;

        public A11yContentViewRenderer(Context context)
            : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (Element != null && AccessibilityContentView.ViewOrder != null)
                SetAccessibilityElements();
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (Element != null && AccessibilityContentView.ViewOrder != null)
                SetAccessibilityElements();

            base.OnLayout(changed, left, top, right, bottom);
        }

        void SetAccessibilityElements()
        {
            var views = AccessibilityContentView.ViewOrder.OfType<Xamarin.Forms.View>().ToList();
            
            // For the order A, B, C this sets B after A and A before B, then C after B and B
            // before C. Items that are not Forms views are filtered out first, and with fewer than
            // two views nothing happens.
            for (var i = 1; i < views.Count; i++)
            {
                var viewBefore = views[i-1].GetViewForAccessibility();
                var view = views[i].GetViewForAccessibility();

                if (viewBefore == null || view == null)
                    return;

                view.AccessibilityTraversalAfter = viewBefore.Id;
                viewBefore.AccessibilityTraversalBefore = view.Id;
            }
        }
    }
}
