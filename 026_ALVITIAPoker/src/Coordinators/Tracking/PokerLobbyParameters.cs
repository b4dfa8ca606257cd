namespace ALVITIA.Poker.Coordinators.Tracking
{
	/// <summary>
	/// Property names of lobby tracking events; the coordinator keys each event's properties by
	/// these names (nameof), next to the PokerLobbyActions value under Action.
	/// </summary>
	public enum PokerLobbyParameters
	{
		Action,
		Context,
		OldBalance,
		NewBalance
	}
}
