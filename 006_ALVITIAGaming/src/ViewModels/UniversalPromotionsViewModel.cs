/*
 * An empty view model that adds no state or behaviour to BaseViewModel.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class UniversalPromotionsViewModel : BaseViewModel
    {
        #region Constructor
        public UniversalPromotionsViewModel()
        {

        }
        #endregion
    }
}
