using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Extensions
{
    public static class ViewExtensions
    {
        /// <summary>
        /// The next visible, enabled input view (entry or editor) after this one in the page's
        /// layout order, or null when this is the last one.
        /// </summary>
        public static View FindNextInputElement(this View view)
        {
            Element root = view;
            while (root.Parent != null && !(root is Page))
                root = root.Parent;
            var inputs = Descendants(root).OfType<InputView>().Where(v => v == view || (v.IsVisible && v.IsEnabled)).ToList();
            var index = inputs.IndexOf(view as InputView);
            return index >= 0 && index + 1 < inputs.Count ? inputs[index + 1] : null;
        }

        private static IEnumerable<Element> Descendants(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }
    }
}
