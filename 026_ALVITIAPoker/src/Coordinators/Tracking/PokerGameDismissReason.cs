namespace ALVITIA.Poker.Coordinators.Tracking
{
	/// <summary>
	/// Reasons a game view was closed, reported with lobby tracking events such as game dismissal.
	/// </summary>
	public enum PokerGameDismissReason
	{
		/// <summary>
		/// Game has been closed due to log out initiated from either the app or game side.
		/// </summary>
		LoggedOut,

		/// <summary>
		/// Game has been closed manually.
		/// </summary>
		ManualClose,

		/// <summary>
		/// Game is already launched.
		/// </summary>
		GameAlreadyLaunched,
	}
}
