/*
 * Holds the league description for the header row of a player statistics list, which has a fixed
 * height of 56.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;

namespace ALVITIA.Gaming.ViewModels.PlayerPages.Statistics
{
	public class PlayerStatsHeaderViewModel : BaseViewModel, IPlayerStatsHeaderViewModel
	{
		private string _currentLeagueDescription;
		public string SearchableString { get; set; } = "";

		public PlayerStatsHeaderViewModel(string currentLeagueDescription)
		{
			// This assigns through the property rather than the backing field, so the initial
			// value also goes through the base SetProperty call.
			CurrentLeagueDescription = currentLeagueDescription;
		}

		public string CurrentLeagueDescription
		{
			get => _currentLeagueDescription;
			set => SetProperty(ref _currentLeagueDescription, value);
		}

		#region IListMember

		public double ListMemberHeight => 56;
		public bool IsAddedViaUpdate { get; set; }

		#endregion

		public void Dispose()
		{
		}
	}
}
