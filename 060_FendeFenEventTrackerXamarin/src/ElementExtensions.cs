using Xamarin.Forms;

namespace FendeFen.EventTracker.Xamarin
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The nearest page above the element (the element itself when it is a page), or null when
        /// it is not on a page.
        /// </summary>
        public static Page GetParentPage(this Element element)
        {
            while (element != null && !(element is Page))
            {
                element = element.Parent;
            }
            return element as Page;
        }
    }
}
