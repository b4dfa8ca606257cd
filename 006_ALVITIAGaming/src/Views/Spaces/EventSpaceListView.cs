using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Spaces
{
    /// <summary>
    /// Caching strategy is fixed at construction; Android keeps each row's element, other platforms
    /// recycle rows and their data templates.
    /// </summary>
    public class EventSpaceListView : ScrollPositionListView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSpaceListView" /> class.
        /// </summary>
        public EventSpaceListView() : base(Device.RuntimePlatform == Device.Android ? ListViewCachingStrategy.RetainElement : ListViewCachingStrategy.RecycleElementAndDataTemplate)
        {
        }

        #endregion
    }
}
