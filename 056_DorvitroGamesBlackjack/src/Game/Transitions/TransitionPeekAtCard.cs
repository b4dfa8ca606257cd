/*
 * Has the dealer peek at the hole card and then settles the insurance labels. After a 0.6 second
 * wait, a peek animation plays on the hole card at its current world matrix. When that animation
 * finishes, every hand in the next state showing an insurance label gets it hidden. If any label
 * was hidden, the transition waits 1.2 seconds before finishing; otherwise it finishes at once.
 */
using System;
using System.Collections.Generic;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Module.CardGame;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	internal class TransitionPeekAtCard : TransitionCard
	{
		public TransitionPeekAtCard(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			List<CardInPlay> cardsInHand = this.m_DealerHand.GetCardsInHand();
			// This index picks the same slot that TransitionDeal dealt face down.
			this.m_CardToPeek = cardsInHand[BlackjackGame.DealerHoleCardFirst ? 0 : 1];
			App.Core.Instance.FX.PlayAnimationWait(0.6f, 0, new Action<AnimationInstance>(this.PeekAtCard));
		}

		private void PeekAtCard(AnimationInstance anim)
		{
			// The card's current world matrix is passed, so the peek plays in place.
			this.CreateCardPeekAnim(this.m_CardToPeek, this.m_CardToPeek.WorldMat);
		}

		protected override void OnCardFinished(AnimationInstance anim)
		{
			base.OnCardFinished(anim);
			bool insuranceLabelHidden = false;
			foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> keyValuePair in this.m_NextGameState.playersHands)
			{
				BlackjackPlayerHand hand = this.m_Table.GetHand(keyValuePair.Key);
				if (hand.InsuranceLabelVisible)
				{
					// The tick is shown only when the insurance side bet has both a positive stake
					// and positive winnings. A missing side bet, or zero on either, hides the
					// label without it.
					bool tickBoxVisible = keyValuePair.Value.sideBets != null && keyValuePair.Value.sideBets.insurance != null && keyValuePair.Value.sideBets.insurance.stake > 0f && keyValuePair.Value.sideBets.insurance.winnings > 0f;
					hand.HideInsuranceLabel(tickBoxVisible);
					insuranceLabelHidden = true;
				}
			}
			if (insuranceLabelHidden)
			{
				// The 1.2 second wait gives the hidden labels time to be seen before the next
				// transition begins.
				App.Core.Instance.FX.PlayAnimationWait(1.2f, 0, new Action<AnimationInstance>(this.OnWaitComplete));
				return;
			}
			this.TransitionFinished();
		}

		private void OnTweenFinished(Tween t)
		{
			if (this.m_ChipsMoving.Contains(t))
			{
				this.m_ChipsMoving.Remove(t);
				ChipManager.Instance.ClearChipStack("InsuranceStack");
				ChipManager.Instance.RemoveChipStack("InsuranceStack");
				if (this.m_ChipsMoving.Count == 0)
				{
					this.TransitionFinished();
				}
			}
		}

		protected override void TransitionFinished()
		{
			base.TransitionFinished();
		}

		private void OnWaitComplete(AnimationInstance anim)
		{
			this.TransitionFinished();
		}

		private List<Tween> m_ChipsMoving = new List<Tween>();

		private CardInPlay m_CardToPeek;
	}
}
