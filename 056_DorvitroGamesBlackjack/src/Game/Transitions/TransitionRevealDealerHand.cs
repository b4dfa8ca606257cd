/*
 * Turns the dealer's hole card face up and then settles the insurance labels. When the next state
 * lists more than one dealer card, the hole card is replaced with the second card and a flip
 * animation runs at the hole slot. A two-card 21 gets a 0.5 second pause before the flip. After
 * the flip, every visible insurance label is hidden, with a tick only for insurance that won. The
 * transition then finishes, after 1.2 seconds if any label was hidden.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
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
	internal class TransitionRevealDealerHand : TransitionCard
	{
		public TransitionRevealDealerHand(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			string[] cards = this.m_NextGameState.dealersHand.cards;
			// With one card or fewer there is nothing to flip, so the label handling runs
			// directly.
			if (cards.Length > 1)
			{
				this.m_CardToFlip = this.m_DealerHand.ReplaceHoleCard(cards[1]);
				this.m_CardToFlip.FaceUp = true;
				// For example, a state with cards of length 2 and handValue 21 waits 0.5 seconds;
				// a value of 20 flips immediately.
				if (this.m_NextGameState.dealersHand.handValue == 21 && this.m_NextGameState.dealersHand.cards.Length == 2)
				{
					App.Core.Instance.FX.PlayAnimationWait(0.5f, 0, new Action<AnimationInstance>(this.RevealCard));
					return;
				}
				this.RevealCard(null);
				return;
			}
			else
			{
				// Calling the completion handler directly reuses its insurance and finish logic;
				// null stands for the missing animation.
				this.OnCardFinished(null);
			}
		}

		private void RevealCard(AnimationInstance anim)
		{
			// The flip targets the hole slot, counted against the dealer's current number of
			// cards.
			int index = BlackjackGame.DealerHoleCardFirst ? 0 : 1;
			int count = this.m_DealerHand.GetCardsInHand().Count;
			Matrix cardPlacement = this.m_DealerHand.GetCardPlacement(index, count, true, false);
			this.CreateCardFlipAnim(this.m_CardToFlip, cardPlacement);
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
					// The tick needs both a positive insurance stake and positive winnings.
					bool tickBoxVisible = keyValuePair.Value.sideBets != null && keyValuePair.Value.sideBets.insurance != null && keyValuePair.Value.sideBets.insurance.stake > 0f && keyValuePair.Value.sideBets.insurance.winnings > 0f;
					hand.HideInsuranceLabel(tickBoxVisible);
					insuranceLabelHidden = true;
				}
			}
			// Any hidden label delays finishing by 1.2 seconds so the change stays visible.
			if (insuranceLabelHidden)
			{
				App.Core.Instance.FX.PlayAnimationWait(1.2f, 0, new Action<AnimationInstance>(this.OnWaitComplete));
				return;
			}
			this.TransitionFinished();
		}

		private void OnTweenFinished(Tween t)
		{
			this.m_ChipsMoving.Remove(t);
			if (this.m_ChipsMoving.Count == 0)
			{
				ChipManager.Instance.ClearChipStack("InsuranceStack");
				ChipManager.Instance.RemoveChipStack("InsuranceStack");
				App.Core.Instance.FX.PlayAnimationWait(1f, 0, new Action<AnimationInstance>(this.OnWaitComplete));
			}
		}

		private void OnWaitComplete(AnimationInstance anim)
		{
			this.TransitionFinished();
		}

		private List<Tween> m_ChipsMoving = new List<Tween>();

		private CardInPlay m_CardToFlip;
	}
}
