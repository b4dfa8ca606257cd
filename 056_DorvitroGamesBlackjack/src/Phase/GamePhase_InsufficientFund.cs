/*
 * Shows the "ui_NoFunds" message during this phase. It is hidden at construction and on EndPhase,
 * shown on BeginPhase, and after the FX wait the game reloads with Phase.None.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.FX;

namespace Dorvitro.Games.Blackjack.Phase
{
	internal partial class GamePhase_InsufficientFund : BlackjackPhase<GamePhase_InsufficientFund.InputAction>
	{
		public GamePhase_InsufficientFund(BlackjackTable table) : base(table)
		{
			SDK.UI.UIElement.SetElementVisible("ui_NoFunds", false);
		}

		public override void BeginPhase(bool skipTransition)
		{
			base.BeginPhase(skipTransition);

			SDK.UI.UIElement.SetElementVisible("ui_NoFunds", true);

			// Ending this phase depends on the callback of this wait, not on any button.
			SDK.App.Core.Instance.FX.PlayAnimationWait(3, 0, FinishDisplayMessage);
		}

		public override void EndPhase(bool skipTransition)
		{
			base.EndPhase(skipTransition);
			SDK.UI.UIElement.SetElementVisible("ui_NoFunds", false);
		}

		void FinishDisplayMessage(AnimationInstance anim)
		{
			this.Game.ReloadGame(BlackjackGame.Phase.None);
		}
	}
}
