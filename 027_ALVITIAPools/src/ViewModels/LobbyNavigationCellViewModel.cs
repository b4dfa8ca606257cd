/*
 * Pairs a lobby navigation view model with a pools filter view model so a single cell can bind to
 * both, raising change notifications when either is replaced.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.ViewModels
{
	/// <summary>
	/// Used as the BindingContext for LobbyNavigationCell
	/// </summary>
	public class LobbyNavigationCellViewModel : BaseViewModel
	{
		//### Var -------------------------- private
		private LobbyNavigationViewModel _lobbyNavigationViewModel;
		private PoolsFilterViewModel _poolsFilterViewModel;

		//### Properties ------------------- public
		public LobbyNavigationViewModel LobbyNavigationViewModel
		{
			get { return _lobbyNavigationViewModel; }
			set { SetProperty(ref _lobbyNavigationViewModel, value); }
		}

		public PoolsFilterViewModel PoolsFilterViewModel
		{
			get { return _poolsFilterViewModel; }
			set { SetProperty(ref _poolsFilterViewModel, value); }
		}

		/// <summary>
		/// Fields are set directly, so construction raises no change notifications; only later
		/// property assignments do.
		/// </summary>
		public LobbyNavigationCellViewModel(LobbyNavigationViewModel lobbyNavigationViewModel, PoolsFilterViewModel poolsFilterViewModel)
		{
			_lobbyNavigationViewModel = lobbyNavigationViewModel;
			_poolsFilterViewModel = poolsFilterViewModel;
		}
	}
}
