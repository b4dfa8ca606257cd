/*
 * Extension helpers for walking a Xamarin.Forms element tree. They search upward for the nearest
 * ancestor of a type, optionally one with a bindable property set, and upward for visibility
 * relative to a root. They also list typed descendants by reflecting over Content or Children
 * properties. TryGetChildren wraps the downward walk so that a failure yields an empty result
 * instead of an exception.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    public static class VisualTreeHelper
    {
        public static T GetParent<T>(this Element element) where T : Element
        {
            // The element itself is checked first, so a match on the starting element is returned
            // before any parent is examined.
            if (element is T) return element as T;
            if (element.Parent != null) return GetParent<T>(element.Parent);
            return null;
        }

        public static T GetParent<T>(this Element element, BindableProperty bindableProperty) where T : Element
        {
            if (element is T && element.GetPropertyIfSet<object>(bindableProperty, null) != null) return element as T;
            if (element.Parent != null) return GetParent<T>(element.Parent, bindableProperty);
            return null;
        }

        public static bool GetIsVisible(this VisualElement element, VisualElement rootParent)
        {
            // If we are the root parent, then our visible field is the decider.
            if (element == rootParent) return element.IsVisible;
            // Any hidden element on the way up makes the result false. A parent that is not a
            // VisualElement also ends the walk with false.
            if (!element.IsVisible) return false;
            if (element.Parent is VisualElement p) return GetIsVisible(p, rootParent);
            if (element.Parent != null) return false;
            // Reached only when the top of the tree is hit without meeting rootParent, and then
            // every element passed was visible.
            return true;
        }

        public static bool TryGetChildren<T>(this Element element, out IEnumerable<T> children)
            where T : Element
        {
            try
            {
                // ToArray runs the lazy walk here, so reflection errors are raised inside this try
                // rather than later in the caller.
                children = GetChildren<T>(element).ToArray();
                return true;
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Failed to get children - " + e.Message);
            }


            children = System.Array.Empty<T>();
            return false;
        }

        public static IEnumerable<T> GetChildren<T>(this Element element) where T : Element
        {
            var elementProperties = element.GetType().GetRuntimeProperties();
            var contentProperty = elementProperties.FirstOrDefault(w => w.Name == "Content");
            // A Content property wins. When it exists, Children is never consulted, even if the
            // content is null.
            if (contentProperty != null)
            {
                var content = contentProperty.GetValue(element) as Element;
                if (content != null)
                {
                    if (content is T) yield return content as T;
                    foreach (var ec in GetChildren<T>(content))
                        yield return ec;
                }
            }
            else
            {
                var childrenProperty = elementProperties.FirstOrDefault(w => w.Name == "Children");
                var enumerableChildren = childrenProperty?.GetValue(element) as IEnumerable;
                if (enumerableChildren != null)
                {
                    foreach (var o in enumerableChildren)
                    {
                        if (!(o is Element content)) continue;
                        // Descendants are yielded depth first, with each matching child yielded
                        // before its own descendants.
                        if (content is T typedContent) yield return typedContent;
                        foreach (var ec in GetChildren<T>(content))
                            yield return ec;
                    }
                }
            }
        }
    }
}
