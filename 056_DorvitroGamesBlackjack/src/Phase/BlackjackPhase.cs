using System;
using System.Collections.Generic;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
	/// <summary>
	/// Base of the game phases. TInput names the phase's buttons: each value maps to the UI button
	/// "btn_" + its name, found once at construction. A button press reaches PerformAction only
	/// while this phase is the game's active phase and the game takes input; the phase is refreshed
	/// after it.
	/// Beginning shows the phase's buttons and runs the begin transition, which must end in
	/// BeginPhaseFinish; ending runs the end transition, which must end in EndPhaseFinish, and that
	/// hides the buttons. skipTransition goes straight to the finish.
	/// </summary>
	internal abstract class BlackjackPhase<TInput> : IBlackjackGamePhase where TInput : struct, Enum
	{
		public const string ButtonPrefix = "btn_";

		protected readonly Dictionary<TInput, UIButton> m_Actions = new Dictionary<TInput, UIButton>();
		protected readonly BlackjackTable m_Table;

		protected BlackjackGame Game => BlackjackGame.Instance;

		/// <summary>True from BeginPhase until EndPhase.</summary>
		public bool IsActive { get; private set; }

		/// <summary>True once the begin transition has finished, until the phase ends.</summary>
		public bool IsReady { get; private set; }

		protected BlackjackPhase( BlackjackTable table )
		{
			m_Table = table;

			foreach( TInput action in Enum.GetValues( typeof( TInput ) ) )
			{
				var button = Core.Instance.UI.FindElement( ButtonPrefix + action.ToString() ) as UIButton;
				if( button != null )
				{
					var boundAction = action;
					button.OnPressed += ( b, pressed ) => OnButtonPressed( boundAction, b, pressed );
					m_Actions[action] = button;
				}
			}
		}

		private void OnButtonPressed( TInput action, UIButton button, bool pressed )
		{
			if( !IsActive || !ReferenceEquals( Game.GetActivePhase(), this ) || !Game.IsInteractive )
			{
				return;
			}
			PerformAction( action, button, pressed );

			// The buttons follow what the action changed, unless it ended the phase.
			if( IsActive && ReferenceEquals( Game.GetActivePhase(), this ) )
			{
				Refresh();
			}
		}

		protected virtual void PerformAction( TInput action, UIButton button, bool pressed )
		{
		}

		public virtual void BeginPhase( bool skipTransition )
		{
			IsActive = true;
			IsReady = false;
			foreach( var button in m_Actions.Values )
			{
				button.Visible = true;
			}

			if( skipTransition )
			{
				BeginPhaseFinish();
			}
			else
			{
				BeginPhaseTransition();
			}
		}

		protected virtual void BeginPhaseTransition()
		{
			BeginPhaseFinish();
		}

		public virtual void BeginPhaseFinish()
		{
			IsReady = true;
		}

		public virtual void EndPhase( bool skipTransition )
		{
			IsActive = false;
			IsReady = false;

			if( skipTransition )
			{
				EndPhaseFinish();
			}
			else
			{
				EndPhaseTransition();
			}
		}

		protected virtual void EndPhaseTransition()
		{
			EndPhaseFinish();
		}

		public virtual void EndPhaseFinish()
		{
			SetActionsHidden();
		}

		protected virtual void SetActionsHidden()
		{
			foreach( var button in m_Actions.Values )
			{
				button.Visible = false;
			}
		}

		public virtual void Refresh()
		{
		}

		public virtual void UpdatePhase( float currentTime )
		{
		}

		/// <summary>The balance to show while this phase runs; by default the true balance.</summary>
		public virtual float ModifyGameBalance( float trueBalance )
		{
			return trueBalance;
		}

		public virtual void Cleanup()
		{
			SetActionsHidden();
		}
	}
}
