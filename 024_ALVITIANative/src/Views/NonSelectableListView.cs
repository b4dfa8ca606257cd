/*
 * A CustomListView whose parameterless constructor picks RecycleElementAndDataTemplate caching,
 * while the other constructor passes the caller's strategy through unchanged.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class NonSelectableListView : CustomListView
    {
        public NonSelectableListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public NonSelectableListView() : base(ListViewCachingStrategy.RecycleElementAndDataTemplate)
        {
        }
    }
}
