using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Base of the gaming part's view models: property change notification from BaseViewModel,
    /// and the app's tracker for the events they send (null before the app has started).
    /// </summary>
    public class GamingBaseViewModel : BaseViewModel
    {
        protected IXamarinTracker Tracker => App.DependencyLocator?.Get<IXamarinTracker>();
    }
}
