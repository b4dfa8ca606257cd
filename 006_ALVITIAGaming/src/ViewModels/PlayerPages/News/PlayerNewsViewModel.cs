/*
 * Passes an optional scout API client straight to the shared base player news view model.
 */
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.ViewModels.PlayerPages.News;

namespace ALVITIA.Gaming.ViewModels.PlayerPages.News
{
	public class PlayerNewsViewModel : BasePlayerNewsViewModel
	{
		public PlayerNewsViewModel(IScoutApiClient scout = null) : base(scout) { }
	}
}
