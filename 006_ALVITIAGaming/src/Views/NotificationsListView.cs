/*
 * A ListView subclass whose parameterless constructor makes it recycle both cells and data
 * templates by default.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class NotificationsListView : ListView
    {
        public NotificationsListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public NotificationsListView() : this(ListViewCachingStrategy.RecycleElementAndDataTemplate)
        {
        }
    }
}
