using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Base of the gaming part's view models: property change notification from BaseViewModel.
    /// </summary>
    public class GamingBaseViewModel : BaseViewModel
    {
    }
}
