using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
	/// <summary>
	/// Between rounds, when every seat still holds its last wager: deal again with the same wager,
	/// with twice the wager where the jurisdiction allows it, or go back to placing a new bet.
	/// </summary>
	internal class GamePhase_BeginNextRound : BlackjackPhase<GamePhase_BeginNextRound.InputAction>
	{
		internal enum InputAction
		{
			Rebet,
			DoubleRebet,
			NewBet,
			Options,
			Lightning_On,
			Lightning_Off,
		}

		private readonly bool m_AllowDoubleRebet;
		private readonly UILabel m_RebetLabel;

		public GamePhase_BeginNextRound( BlackjackTable table, bool allowDoubleRebet ) : base( table )
		{
			m_AllowDoubleRebet = allowDoubleRebet;

			m_RebetLabel = UILabel.Create( ContentLookup.uiRebetWagerPointAnchor, 24, TextAlignment.Center );
			m_RebetLabel.Visible = false;
			Game.UI.AddElement( m_RebetLabel );
			UIElement.SetElementVisible( ContentLookup.uiRebetWager, false );
		}

		protected override void PerformAction( InputAction action, UIButton button, bool pressed )
		{
			if( !pressed )
			{
				return;
			}
			switch( action )
			{
				case InputAction.Rebet:
					SDK.App.Core.TrackGameEvent( "Bet_Selection", "Rebet", m_Table.GetInitialWager() );
					m_Table.Deal();
					break;
				case InputAction.DoubleRebet:
					foreach( var seat in m_Table.Seats )
					{
						seat.InitialWager *= 2;
					}
					SDK.App.Core.TrackGameEvent( "Bet_Selection", "Rebet_x2", m_Table.GetInitialWager() );
					m_Table.Deal();
					break;
				case InputAction.NewBet:
					Game.AdvanceGame( BlackjackGame.Phase.InitialBet );
					break;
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
			m_RebetLabel.Visible = true;
			UIElement.SetElementVisible( ContentLookup.uiRebetWager, true );
		}

		public override void EndPhase( bool skipTransition )
		{
			m_RebetLabel.Visible = false;
			UIElement.SetElementVisible( ContentLookup.uiRebetWager, false );
			base.EndPhase( skipTransition );
		}

		/// <summary>The wager is not yet taken, so the shown balance leaves it out, as while betting.</summary>
		public override float ModifyGameBalance( float trueBalance )
		{
			return trueBalance - m_Table.GetInitialWager();
		}

		public override void Refresh()
		{
			int wager = m_Table.GetInitialWager();
			float limit = Game.GameConfig.m_BetLimit;

			m_Actions[InputAction.Rebet].Enabled = wager > 0 && wager <= limit;
			m_Actions[InputAction.DoubleRebet].Visible = m_AllowDoubleRebet;
			m_Actions[InputAction.DoubleRebet].Enabled = m_AllowDoubleRebet && wager > 0 && wager * 2 <= limit;
			m_Actions[InputAction.NewBet].Enabled = true;
			m_Actions[InputAction.Options].Enabled = true;
			m_Actions[InputAction.Lightning_On].Visible = !Game.PlayerConfig.optionsAnimations;
			m_Actions[InputAction.Lightning_Off].Visible = Game.PlayerConfig.optionsAnimations;

			m_RebetLabel.Label = UILabel.CurrencyString( wager );
		}
	}
}
