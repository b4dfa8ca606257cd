using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
	/// <summary>
	/// The game server could not be reached: the message is held for three seconds, then the game
	/// connects again.
	/// </summary>
	class GamePhase_ConnectionFailed : BlackjackPhase<GamePhase_InsufficientFund.InputAction>
	{
		private UIElement m_Message;

		public GamePhase_ConnectionFailed( BlackjackTable table )
			: base( table )
		{
			m_Message = Game.UI.FindElement( ContentLookup.ui_ConnectionFailed );
			m_Message.DrawOrderIndex = 110000;
			m_Message.Visible = false;
		}

		public override void BeginPhase( bool skipTransition )
		{
			base.BeginPhase( skipTransition );

			m_Message.Visible = true;
			Core.Instance.FX.PlayAnimationWait( 3.0f, 0, FinishDisplayMessage );
		}

		public override void EndPhase( bool skipTransition )
		{
			base.EndPhase( skipTransition );

			m_Message.Visible = false;
		}

		private void FinishDisplayMessage( AnimationInstance anim )
		{
			Game.Reconnect();
		}
	}
}
