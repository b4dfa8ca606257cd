/*
 * Finds the Android view that should carry a Forms element's accessibility traversal links.
 * A11yContentViewRenderer uses it for each pair of neighbouring views it links.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Android.App;
using Android.Content;
using ALVITIA.Native.Accessibility;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Gaming.Droid.Renderers
{
    public static class Extensions
    {
        public static Android.Views.View GetViewForAccessibility(this VisualElement visualElement)
        {
            System.Func<VisualElement, IVisualElementRenderer> getRenderer = element => Xamarin.Forms.Platform.Android.Platform.GetRenderer(element);

            if (visualElement is Layout layout)
            {
                if (layout is TapGrid accessibilityTapGrid)
                {
                    // A TapGrid is represented by its first child marked as in the accessible
                    // tree. If it has no such child, or no children at all, the method returns
                    // null.
                    visualElement = accessibilityTapGrid.Children?.FirstOrDefault(child => AutomationProperties.GetIsInAccessibleTree(child) == true);
                }
                
                return visualElement == null ? null : getRenderer(visualElement)?.View;
            }

            var visualElementRenderer = getRenderer(visualElement);

            // A renderer that is itself a view group with children yields its first child rather
            // than its own view.
            if (visualElementRenderer is Android.Views.ViewGroup group && group.ChildCount > 0)
                return group.GetChildAt(0);

            return visualElementRenderer?.View;
        }
    }
}
