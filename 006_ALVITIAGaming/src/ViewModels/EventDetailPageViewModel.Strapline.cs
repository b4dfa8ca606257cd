namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The part of the event page's view model the main page sets before any event page is built.
    /// </summary>
    public partial class EventDetailPageViewModel
    {
        /// <summary>
        /// Set by the main page from the feature flags when it loads.
        /// </summary>
        public static bool IsStraplineFeatureEnabled { get; set; }
    }
}
