/*
 * Holds a player-page category name fixed at construction; the name is get-only, so no change
 * notification is needed.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
	public class PlayerPageCategoryViewModel : BaseViewModel
    {
        public PlayerPageCategoryViewModel(string categoryName)
        {
            CategoryName = categoryName;
        }
        public string CategoryName { get; }
    }
}
