/*
 * An empty view model that marks the spacing between player-page categories and adds nothing to
 * `BaseViewModel`.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
	public class PlayerPageCategorySpacingViewModel : BaseViewModel
    {
    }
}
