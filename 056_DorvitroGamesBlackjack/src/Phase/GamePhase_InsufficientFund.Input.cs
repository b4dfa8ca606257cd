namespace Dorvitro.Games.Blackjack.Phase
{
	internal partial class GamePhase_InsufficientFund
	{
		/// <summary>
		/// The screen only shows a message and takes no input, so it has no buttons to map.
		/// </summary>
		internal enum InputAction
		{
			None,
		}
	}
}
