/*
 * Plays the end-of-round hand effects on seat 0 and then ends the transition. After a 0.3 second
 * wait, PlayHandFX subscribes to HandFXFinishedEvent and starts the effects. The event handler
 * unsubscribes and waits 0.2 seconds more, then BalanceUpdateFinished calls TransitionFinished
 * unless the transition was cancelled.
 */
using System;
using System.Collections.Generic;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Module.CardGame;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	internal class TransitionGameFinished : TransitionCard
	{
		private bool m_Cancelled;

		public TransitionGameFinished(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			// Resetting the flag first lets the same instance be started again after a
			// cancellation.
			this.m_Cancelled = false;
			base.StartTransition(completionCallback);
			App.Core.Instance.FX.PlayAnimationWait(0.3f, 0, new Action<AnimationInstance>(this.PlayHandFX));
		}

		private void PlayHandFX(AnimationInstance instance)
		{
			// A cancel during the first wait stops the handler from being attached after
			// CancelTransition has already detached it.
			if (this.m_Cancelled)
			{
				return;
			}
			PlayerSeat playerSeat = this.m_Table.Seats[0];
			playerSeat.HandFXFinishedEvent += this.OnHandFXFinishedEvent;
			playerSeat.UpdateAllHandFX();
		}

		private void OnHandFXFinishedEvent()
		{
			this.m_Table.Seats[0].HandFXFinishedEvent -= this.OnHandFXFinishedEvent;
			this.PlayBalanceUpdate();
		}

		private void PlayBalanceUpdate()
		{
			App.Core.Instance.FX.PlayAnimationWait(0.2f, 0, new Action<AnimationInstance>(this.BalanceUpdateFinished));
		}

		public override void CancelTransition()
		{
			// Cancelling detaches the handler and marks the transition cancelled; TransitionFinished is not called.
			this.m_Cancelled = true;
			this.m_Table.Seats[0].HandFXFinishedEvent -= this.OnHandFXFinishedEvent;
		}

		private void BalanceUpdateFinished(AnimationInstance anim)
		{
			if (this.m_Cancelled)
			{
				return;
			}
			this.TransitionFinished();
		}

		protected override void TransitionFinished()
		{
			// Detaching here too covers every path that ends the transition.
			this.m_Table.Seats[0].HandFXFinishedEvent -= this.OnHandFXFinishedEvent;
			base.TransitionFinished();
		}
	}
}
