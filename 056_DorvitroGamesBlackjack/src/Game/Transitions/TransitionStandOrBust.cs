/*
 * Applies the stood or busted outcomes from the incoming game state to the first seat's player
 * hands. For each non-dealer hand, it finds the matching hand state by key. When that state's
 * current status is stood or busted, it sets the hand's status, marks automatic stands, and
 * refreshes the wager label of busted hands. The transition then finishes at once without waiting
 * on any effect.
 */
using System;
using System.Collections.Generic;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game.Transitions {
    public class TransitionStandOrBust : Transition {
        public TransitionStandOrBust(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState) : base(table, nextGameState, previousGameState) {
        }

        public override void StartTransition(Action<bool> completionCallback) {
            base.StartTransition(completionCallback);
            List<PlayerSeat> ddSeats = m_Table.Seats;
            // Only the seat at index 0 is examined; hands at other seats are not touched by this
            // transition.
            PlayerSeat seat0 = ddSeats[0];
            foreach (KeyValuePair<string, BlackjackPlayerHand> keyValuePair in seat0.GetHands()) {
                BlackjackPlayerHand hand = seat0.GetHands()[keyValuePair.Key];
                if (!hand.IsDealerHand) {
                    // The seat's hand key is reused as the key into the next state's hand map, so
                    // every non-dealer hand on seat 0 needs an entry there.
                    BlackjackGameState.PlayerHandState state = m_NextGameState.playersHands[keyValuePair.Key];
                    HandStatus status = BlackjackHand.GetCurrentStatus(state.status);
                    // Update status hold if (stood or busted)
                    if (status == HandStatus.stood || status == HandStatus.busted) {
                        // Set 'isAutoStood' if 'stood' && (isDoubled || (isSplit && Ace)) || (21)
                        if (status == HandStatus.stood) {
                            BlackjackGameState.PlayerHandState handstate = m_NextGameState.playersHands[keyValuePair.Key];
                            // The first card is parsed for every stood hand, not just the
                            // split-Ace case, so cards must hold at least one entry.
                            string card0String = handstate.cards[0];
                            Card card0 = new Card(card0String);
                            // A stand counts as automatic when the hand was doubled, is a split
                            // hand starting with an Ace, or totals exactly 21; this code only ever
                            // sets the flag to true.
                            if (handstate.isDoubled) {
                                hand.SetHandAutoStood(true);
                            }
                            else if (handstate.isSplitHand && card0.Value == CardValue.Ace) {
                                hand.SetHandAutoStood(true);
                            }
                            else if (handstate.handValue == 21) {
                                hand.SetHandAutoStood(true);
                            }
                        }
                        
                        hand.SetHandStatus(state.status, false);
                        if (status == HandStatus.busted) {
                            // Only busted hands get their wager label refreshed, using the next
                            // state's overall status.
                            hand.SetWagerLabel(m_NextGameState.Status, state, false);
                        }
                    }
                }
            }

            TransitionFinished();
        }

        private void OnFXFinished(AnimationInstance anim) {
            TransitionFinished();
        }
    }
}
