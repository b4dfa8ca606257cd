/*
 * A sealed player statistics view model that only forwards an optional scout client to its base.
 */
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;

namespace ALVITIA.Gaming.ViewModels.PlayerPages.Statistics
{
	public sealed class PlayerStatsViewModel : BasePlayerStatsViewModel
	{
		public PlayerStatsViewModel(IScoutApiClient scout = null) : base(scout)
		{

		}
	}
}
