using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The live in-play tab's view model. This part holds what the pusher and the main page read
    /// before the tab is built: the event state that counts as live, and whether the tab shows its
    /// strapline promotion.
    /// </summary>
    public partial class FeaturedViewModel : BaseViewModel
    {
        /// <summary>
        /// The state an event's status carries while it is being played; pushed events in any
        /// other state leave the live lists.
        /// </summary>
        public const string LIVE_EVENT_STATE = "STARTED";

        /// <summary>
        /// Set by the main page from the feature flags when it loads.
        /// </summary>
        public static bool IsStraplineFeatureEnabled { get; set; }
    }
}
