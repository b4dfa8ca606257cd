/*
 * Adds the dealer's drawn cards from the next state and flies them in face up, one every 0.35
 * seconds. startIndex records how many cards the dealer held before, so each new card lands after
 * them. The transition ends when every card returned by AddCards has finished animating, or
 * immediately if AddCards returned none.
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
	internal class TransitionDealerHits : TransitionCard
	{
		public TransitionDealerHits(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			// This must be read before AddCards, or the placement indexes would skip the new
			// cards.
			this.startIndex = this.m_DealerHand.GetCardsInHand().Count;
			this.m_NewDealerCards = this.m_DealerHand.AddCards(this.m_NextGameState.dealersHand.cards);
			foreach (CardInPlay cardInPlay in this.m_NewDealerCards)
			{
				cardInPlay.IsVisible = false;
			}
			// With no new cards no animation would ever finish, so completion has to happen here.
			if (this.m_NewDealerCards.Count == 0)
			{
				this.TransitionFinished();
				return;
			}
			this.DealCards(null);
		}

		private void DealCards(AnimationInstance animInstance)
		{
			if (this.m_CardsDealt < this.m_NewDealerCards.Count)
			{
				this.DealCard();
			}
		}

		private void DealCard()
		{
			List<CardInPlay> cardsInHand = this.m_DealerHand.GetCardsInHand();
			// For example, with 2 cards already held and one new card, the new card goes to index
			// 2 of 3.
			Matrix cardPlacement = this.m_DealerHand.GetCardPlacement(this.startIndex + this.m_CardsDealt, cardsInHand.Count, true, false);
			this.CreateCardAnim(this.m_NewDealerCards[this.m_CardsDealt], TransitionCard.CardAnimationType.ToDealerFaceUp, cardPlacement);
			this.m_CardsDealt++;
			App.Core.Instance.FX.PlayAnimationWait(0.35f, 0, new Action<AnimationInstance>(this.DealCards));
		}

		protected override void OnCardFinished(AnimationInstance anim)
		{
			base.OnCardFinished(anim);
			if (base.CardsFinishedAnimating >= this.m_NewDealerCards.Count)
			{
				this.TransitionFinished();
			}
		}

		private int m_CardsDealt;

		private List<CardInPlay> m_NewDealerCards = new List<CardInPlay>();

		private int startIndex;
	}
}
