/*
 * Moves each hand's chip stack at the end of a round and then ends the transition. StartTransition
 * sends every hand in the next state either to the player (positive winnings) or to the dealer,
 * and collects the returned tweens in m_ChipsMoving. OnTweenFinished removes each finished tween.
 * Once the list is empty, OnAllTweensFinished hides the seat's wager labels. If any hand won, it
 * waits a further 0.3 seconds before TransitionFinished. If no tween was started at all, the same
 * finishing path runs at once.
 */
using System;
using System.Collections.Generic;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	internal class TransitionClearChips : Transition
	{
		public TransitionClearChips(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState) : base(table, nextGameState, previousGameState)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			bool anyChipsMoving = false;
			foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> keyValuePair in this.m_NextGameState.playersHands)
			{
				Tween tween = null;
				// Only strictly positive winnings go to the player; zero or negative winnings send
				// the stack to the dealer. For example, hands with winnings 10 and 0 produce one
				// tween each way and set the win flag.
				if (keyValuePair.Value.winnings > 0f)
				{
					this.m_IsPlayerWinOrPush = true;
					tween = ChipManager.Instance.TweenChipStackToPlayer(keyValuePair.Key, this.m_ChipMoveTime, new Func<float, float>(EasingFunctions.SineIn), new Action<Tween>(this.OnTweenFinished));
				}
				else
				{
					tween = ChipManager.Instance.TweenChipStackToDealer(keyValuePair.Key, this.m_ChipMoveTime, new Func<float, float>(EasingFunctions.SineIn), new Action<Tween>(this.OnTweenFinished));
				}
				// A null tween is not tracked, so a hand without a movable stack does not hold up
				// completion.
				if (tween != null)
				{
					anyChipsMoving = true;
					this.m_ChipsMoving.Add(tween);
				}
			}
			if (!anyChipsMoving)
			{
				this.OnAllTweensFinished();
			}
		}

		private void OnTweenFinished(Tween tween)
		{
			// Tweens not started by this transition are ignored. The insurance stack is cleared
			// and removed on each tracked completion, not only the last.
			if (this.m_ChipsMoving.IndexOf(tween) >= 0)
			{
				this.m_ChipsMoving.Remove(tween);
				ChipManager.Instance.ClearChipStack("InsuranceStack");
				ChipManager.Instance.RemoveChipStack("InsuranceStack");
				if (this.m_ChipsMoving.Count == 0)
				{
					this.OnAllTweensFinished();
				}
			}
		}

		private void OnAllTweensFinished()
		{
			foreach (KeyValuePair<string, BlackjackPlayerHand> keyValuePair in this.m_Table.Seats[0].GetHands())
			{
				keyValuePair.Value.HideWagerLabel();
			}
			// The win flag adds a 0.3 second pause before finishing; otherwise the transition ends
			// immediately.
			if (this.m_IsPlayerWinOrPush)
			{
				App.Core.Instance.FX.PlayAnimationWait(0.3f, 0, new Action<global::Dorvitro.Games.SDK.FX.AnimationInstance>(this.OnWinFinished));
				return;
			}
			this.TransitionFinished();
		}

		private void OnWinFinished(global::Dorvitro.Games.SDK.FX.AnimationInstance anim)
		{
			this.TransitionFinished();
		}

		protected override void TransitionFinished()
		{
			base.TransitionFinished();
		}

		private List<Tween> m_ChipsMoving = new List<Tween>();

		private bool m_IsPlayerWinOrPush;

		private float m_ChipMoveTime = 0.3f;
	}
}
