namespace Dorvitro.Games.Blackjack.Phase
{
	partial class GamePhase_ResumeGame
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
