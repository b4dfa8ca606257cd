/*
 * Deals the opening cards for seat 0's hands and the dealer's two cards as a timed chain of card
 * animations. StartTransition adds each hand's cards from the next state hidden and records them
 * in m_HandTransitionData. It also adds the dealer's hole and up cards. DealCard then picks one
 * card per step, each step scheduling the next through PlayAnimationWait. OnCardFinished ends the
 * transition once the animated card count reaches the player total plus the two dealer cards.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Module.CardGame;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	public class TransitionDeal : TransitionCard
	{
		public TransitionDeal(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			Dictionary<string, BlackjackPlayerHand> hands = this.m_Seats[this.m_CurrentSeat].GetHands();
			foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> keyValuePair in this.m_NextGameState.playersHands)
			{
				BlackjackPlayerHand blackjackPlayerHand = hands[keyValuePair.Key];
				List<CardInPlay> list = blackjackPlayerHand.AddCards(keyValuePair.Value.cards);
				foreach (CardInPlay cardInPlay in list)
				{
					cardInPlay.IsVisible = false;
				}
				this.m_HandTransitionData.Add(new HandTransitionData
				{
					m_Hand = blackjackPlayerHand,
					m_NewCards = list
				});
				this.m_PlayerCardsToDeal += list.Count;
			}
			for (int i = 0; i < this.m_HandTransitionData.Count; i++)
			{
				List<CardInPlay> newCards = this.m_HandTransitionData[i].m_NewCards;
				for (int j = 0; j < newCards.Count; j++)
				{
					newCards[j].IsVisible = false;
				}
			}
			// DealerHoleCardFirst decides which of the two dealer slots is the face-down hole
			// card. The hole slot gets the fixed id c2 and the up slot the first dealer card in
			// the state.
			int holeCardIndex = BlackjackGame.DealerHoleCardFirst ? 0 : 1;
			int upCardIndex = BlackjackGame.DealerHoleCardFirst ? 1 : 0;
			string[] newCardIDs = new string[2];
			newCardIDs[holeCardIndex] = "c2";
			newCardIDs[upCardIndex] = this.m_NextGameState.dealersHand.cards[0];
			this.m_NewDealerCards = this.m_DealerHand.AddCards(newCardIDs);
			this.m_NewDealerCards[holeCardIndex].FaceUp = false;
			for (int k = 0; k < this.m_NewDealerCards.Count; k++)
			{
				this.m_NewDealerCards[k].IsVisible = false;
			}
			// Null is passed because this first step does not follow an animation.
			this.DealCards(null);
		}

		private void DealCards(AnimationInstance animInstance)
		{
			// The chain keeps going only while dealer cards remain, so it stops right after the
			// dealer's second card.
			if (this.m_DealerCardsDealt < this.m_DealerCardsToDeal)
			{
				this.DealCard();
			}
		}

		private void DealCard()
		{
			if (this.m_Seats.Count > this.m_CurrentSeat)
			{
				// A player card is dealt on the first round, or when rounds dealt do not exceed
				// dealer cards dealt, or while going across hands. With two hands the order is
				// hand 0, hand 1, dealer, hand 0, hand 1, dealer. After the first round
				// m_CardsDealt is 1 and m_DealerCardsDealt is 0, so the dealer's turn comes next.
				if (this.m_CardsDealt == 0 || this.m_CardsDealt <= this.m_DealerCardsDealt || this.m_DealToNextPlayerHand)
				{
					HandTransitionData handTransitionData = this.m_HandTransitionData[this.m_HandDealt];
					if (handTransitionData.m_NewCards.Count > this.m_CardsDealt)
					{
						int cardsDealt = this.m_CardsDealt;
						Matrix cardPlacement = handTransitionData.m_Hand.GetCardPlacement(cardsDealt, handTransitionData.m_NewCards.Count, true, false);
						this.CreateCardAnim(handTransitionData.m_NewCards[cardsDealt], TransitionCard.CardAnimationType.ToPlayerFaceUp, cardPlacement);
					}
					// The next step is scheduled even when this hand has no card left for the
					// current round.
					App.Core.Instance.FX.PlayAnimationWait(0.15f, 0, new Action<AnimationInstance>(this.DealCards));
					if (this.m_HandDealt < this.m_HandTransitionData.Count - 1)
					{
						this.m_HandDealt++;
						this.m_DealToNextPlayerHand = true;
						return;
					}
					// After the last hand, the round counter advances and the next step can fall
					// through to the dealer.
					this.m_HandDealt = 0;
					this.m_CardsDealt++;
					this.m_DealToNextPlayerHand = false;
					return;
				}
				else
				{
					// The first dealer card goes to slot 0 and the second to slot 1. Each is face
					// down or up according to DealerHoleCardFirst, which matches the FaceUp flag
					// set on the hole card at start.
					if (this.m_DealerCardsDealt == 0)
					{
						TransitionCard.CardAnimationType cardAnimType = BlackjackGame.DealerHoleCardFirst ? TransitionCard.CardAnimationType.ToDealerFaceDown : TransitionCard.CardAnimationType.ToDealerFaceUp;
						bool blackjackHoleCardFirst = !BlackjackGame.DealerHoleCardFirst;
						Matrix cardPlacement = this.m_DealerHand.GetCardPlacement(this.m_DealerCardsDealt, 2, blackjackHoleCardFirst, false);
						this.CreateCardAnim(this.m_NewDealerCards[0], cardAnimType, cardPlacement);
					}
					else
					{
						TransitionCard.CardAnimationType cardAnimType = BlackjackGame.DealerHoleCardFirst ? TransitionCard.CardAnimationType.ToDealerFaceUp : TransitionCard.CardAnimationType.ToDealerFaceDown;
						bool blackjackHoleCardFirst = BlackjackGame.DealerHoleCardFirst;
						Matrix cardPlacement = this.m_DealerHand.GetCardPlacement(this.m_DealerCardsDealt, 2, blackjackHoleCardFirst, false);
						this.CreateCardAnim(this.m_NewDealerCards[1], cardAnimType, cardPlacement);
					}
					this.m_DealerCardsDealt++;
					App.Core.Instance.FX.PlayAnimationWait(0.075f, 0, new Action<AnimationInstance>(this.DealCards));
					return;
				}
			}
		}

		protected override void OnCardFinished(AnimationInstance anim)
		{
			base.OnCardFinished(anim);
			// CardsFinishedAnimating comes from the base class, which is updated before this
			// check.
			if (base.CardsFinishedAnimating >= this.m_PlayerCardsToDeal + this.m_DealerCardsToDeal)
			{
				this.DealFinished();
			}
		}

		private void DealFinished()
		{
			this.TransitionFinished();
		}

		/// <summary>
		/// Stays 0 here, so only the first seat's hands are dealt.
		/// </summary>
		private int m_CurrentSeat;

		private int m_CardsDealt;

		private int m_DealerCardsDealt;

		private int m_HandDealt;

		private bool m_DealToNextPlayerHand;

		private int m_PlayerCardsToDeal;

		private List<CardInPlay> m_NewDealerCards = new List<CardInPlay>();

		private List<HandTransitionData> m_HandTransitionData = new List<HandTransitionData>();

		private int m_DealerCardsToDeal = 2;
	}
}
