using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
	/// <summary>
	/// The round is settled: the results stay on the table for a moment, then the game is closed on
	/// the server, whose answer leads on to the next round (or a fresh bet). Without a close link
	/// the game reloads instead.
	/// </summary>
	internal class GamePhase_EndRound : BlackjackPhase<GamePhase_EndRound.InputAction>
	{
		internal enum InputAction
		{
			Options,
			Lightning_On,
			Lightning_Off,
		}

		/// <summary>Seconds the settled round stays on screen before the game is closed.</summary>
		private static float m_ResultDelay = 1.5f;

		private AnimationInstance m_Wait;

		public GamePhase_EndRound( BlackjackTable table ) : base( table )
		{
		}

		protected override void PerformAction( InputAction action, UIButton button, bool pressed )
		{
			if( !pressed )
			{
				return;
			}
			switch( action )
			{
				case InputAction.Options:
					Game.AdvanceGame( BlackjackGame.Phase.Options );
					break;
				case InputAction.Lightning_On:
				case InputAction.Lightning_Off:
					BlackjackGame.ToggleAnimations();
					break;
			}
		}

		public override void BeginPhase( bool skipTransition )
		{
			base.BeginPhase( skipTransition );
			m_Table.ShowLabels( true );
			m_Wait = Core.Instance.FX.PlayAnimationWait( m_ResultDelay, 0, CloseGame );
		}

		public override void EndPhase( bool skipTransition )
		{
			if( m_Wait != null )
			{
				// Leaving early (e.g. for the options) drops the pending close.
				Core.Instance.FX.CancelAnimation( ref m_Wait );
				m_Wait = null;
			}
			base.EndPhase( skipTransition );
		}

		public override void Refresh()
		{
			foreach( var action in m_Actions )
			{
				action.Value.Enabled = true;
			}
			m_Actions[InputAction.Lightning_On].Visible = !Game.PlayerConfig.optionsAnimations;
			m_Actions[InputAction.Lightning_Off].Visible = Game.PlayerConfig.optionsAnimations;
		}

		private void CloseGame( AnimationInstance anim )
		{
			m_Wait = null;
			if( !Game.EndRound() )
			{
				Game.ReloadGame( BlackjackGame.Phase.None );
			}
		}
	}
}
