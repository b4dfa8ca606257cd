using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    public static class ListViewExtensions
    {
        /// <summary>
        /// Scrolls a list back to its first row, without animation; an empty list stays as it is.
        /// </summary>
        public static void ScrollListToTop(this ListView list)
        {
            var first = list.ItemsSource?.Cast<object>().FirstOrDefault();
            if (first != null)
            {
                list.ScrollTo(first, ScrollToPosition.Start, false);
            }
        }
    }
}
