namespace ALVITIA.Poker.Coordinators.Tracking
{
	/// <summary>
	/// Lobby analytics events; each summary gives the tracked name. Adding members at the end keeps
	/// existing numeric values stable if they are stored or compared as integers.
	/// </summary>
	public enum PokerLobbyActions
	{
		/// <summary>
		/// LOBBY - GameLaunched
		/// </summary>
		GameLaunched,

		/// <summary>
		/// LOBBY - GameDismissed
		/// </summary>
		GameDismissed,

		/// <summary>
		/// LOBBY - DepositButtonClicked
		/// </summary>
		DepositButtonClicked,

		/// <summary>
		/// LOBBY - LocalAssetMounting
		/// </summary>
		LocalAssetMounting,

		/// <summary>
		/// LOBBY - HandHistoryReplayLaunched
		/// </summary>
		HandHistoryReplayLaunched,

		/// <summary>
		/// LOBBY - ServiceBannerShown
		/// </summary>
		ServiceBannerShown,

		/// <summary>
		/// LOBBY - ServiceBannerDismissed
		/// </summary>
		ServiceBannerDismissed,

		/// <summary>
		/// LOBBY - LocalAssetMinVersionChecked
		/// </summary>
		LocalAssetMinVersionChecked,

		/// <summary>
		/// LOBBY - UpdateUserBalance
		/// </summary>
		UpdateUserBalance
	}
}
