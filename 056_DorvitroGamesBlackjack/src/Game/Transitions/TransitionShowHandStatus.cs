/*
 * Applies the next game state's hand statuses to the local player's hands and the dealer hand, and
 * plays a timed effect for each changed hand. The transition completes only once every counted
 * effect has reported back. StartTransition first collects and counts the hands to update, then
 * starts each effect. Every effect path calls OnFXFinished exactly once, either at once or after a
 * wait, and OnFXFinished compares the finished count with the updating count. In pre-dealer-draw
 * mode, unchanged hands and settled outcomes are skipped and wager labels are left untouched. On
 * payout, chip stacks are also swept after a 0.6 second delay.
 */
using System;
using System.Collections.Generic;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
    /// <summary>
    /// This transition is used to update hand status icons and start any associated visual fx. 
    /// </summary>
    internal class TransitionShowHandStatus : TransitionCard
    {
        /// <summary>
        /// Number of effects that must report to OnFXFinished before the transition ends. It is
        /// fixed before the first effect starts.
        /// </summary>
        int m_HandsUpdating = 0;
        int m_HandsFinished = 0;
        bool m_PreDealerDraw = false;
        /// <summary>
        /// Duration in seconds of each chip stack tween started by ClearChips.
        /// </summary>
        private float m_ChipMoveTime = 0.3f;
        /// <summary>
        /// Chip tweens started by ClearChips. OnTweenFinished only acts on tweens still in this
        /// list.
        /// </summary>
        private List<Tween> m_ChipsMoving = new List<Tween>();

        public TransitionShowHandStatus (BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand, bool preDealerDraw) : base (table, nextGameState, previousGameState, seats, dealerHand)
        {
            m_PreDealerDraw = preDealerDraw;
        }

        public override void StartTransition(Action<bool> completionCallback)
        {
            base.StartTransition (completionCallback);

            // Only the first seat's hands are processed.
            PlayerSeat ps = m_Seats [0];
            Dictionary<string, BlackjackPlayerHand> playerHands = ps.GetHands ();

            // Get the hands that need to be updated, and count the number we're updating. 
            List<HandFXData> handsToUpdate = new List<HandFXData>();
            foreach (KeyValuePair<string, BlackjackPlayerHand> pair in playerHands)
            {
                string handKey = pair.Key;
                BlackjackPlayerHand hand = pair.Value;
                // Every local hand key must be present in the next state's playersHands, or the
                // dictionary indexer throws KeyNotFoundException.
                BlackjackGameState.PlayerHandState state = m_NextGameState.playersHands[handKey];
                HandStatus handStatus = BlackjackHand.GetCurrentStatus(state.status);
                if (m_PreDealerDraw && hand.CurrentStatus == handStatus)
                {
                    continue;
                }


                BlackjackGameState.PlayerHandState handState = m_NextGameState.playersHands[handKey];
                // Before the dealer draws, a hand that has already won (other than with a
                // blackjack), stood or busted is neither counted nor animated in this pass.
                if (m_PreDealerDraw && ((handState.IsWin() && handStatus != HandStatus.blackjack) || handStatus == HandStatus.stood || handStatus == HandStatus.busted))
                {
                    continue;
                }

                m_HandsUpdating++;

                HandFXData handFXData = new HandFXData();
                handFXData.m_HandKey = handKey;
                handFXData.m_Hand = hand;
                handFXData.m_State = handState;
                handsToUpdate.Add(handFXData);
            }

            // In pre-dealer mode the dealer hand is updated silently and is not counted. This
            // happens only when the next state is Turn.
            if (m_PreDealerDraw)
            {
                // Set the dealer hand status without animation.
                if (m_NextGameState.Status == GameStatus.Turn)
                {
                    m_DealerHand.SetHandStatus(m_NextGameState.dealersHand.status, false);
                }
            }
            else
            {
                // Play the dealer hand fx if the dealer hand status changed.
                if (m_DealerHand.CurrentStatus != BlackjackHand.GetCurrentStatus (m_NextGameState.dealersHand.status))
                {
                    // Counted before PlayDealerHandFX runs, because that method may call
                    // OnFXFinished synchronously.
                    m_HandsUpdating++;
                    PlayDealerHandFX ();
                }
            }

            // Update all of the hands.
            foreach (HandFXData handFXData in handsToUpdate)
            {
                // Effects start only after all counting is done, so a hand that finishes
                // synchronously cannot end the transition early. With two hands counted, the first
                // immediate OnFXFinished gives 1 of 2 and nothing happens yet.
                PlayHandFX (m_NextGameState.Status, handFXData.m_Hand, handFXData.m_State, handFXData.m_HandKey, handFXData.m_Hand.IsDealerHand);
            }

            // With nothing counted, no callback would ever arrive, so the transition finishes here
            // and the payout chip sweep below is never scheduled.
            if (m_HandsUpdating == 0)
            {
                // Nothing is updating, so let's skip the fx completion wait. 
                TransitionFinished ();
                return;
            }

            // Clear chips from the felt
            if (m_NextGameState.Status == GameStatus.Payout)
            {
                // The chip sweep is not counted in m_HandsUpdating, so the transition can finish
                // before or while the chips move.
                SDK.App.Core.Instance.FX.PlayAnimationWait(0.6f, 0, ClearChips);
            }

        }

        private void ClearChips(AnimationInstance anim)
        {
            // Clear off the board.
            foreach (var handPair in m_NextGameState.playersHands)
            {
                string handID = handPair.Key;
                BlackjackGameState.PlayerHandState handResults = handPair.Value;

                // Skip blackjacks until after the dealer draw.
                if (BlackjackHand.GetCurrentStatus(handResults.status) == HandStatus.blackjack && m_PreDealerDraw)
                {
                    continue;
                }

                // Hands with positive winnings send their chip stack to the player; winnings of
                // zero or less send it to the dealer.
                if (handResults.winnings > 0)
                {
                    Tween chipTween = ChipManager.Instance.TweenChipStackToPlayer(handID, m_ChipMoveTime, EasingFunctions.SineIn, OnTweenFinished);
                    // Only non-null tweens are tracked, and OnTweenFinished ignores tweens that
                    // are not in the list.
                    if (chipTween != null)
                    {
                        m_ChipsMoving.Add(chipTween);
                    }
                }
                else
                {
                    Tween chipTween = ChipManager.Instance.TweenChipStackToDealer(handID, m_ChipMoveTime, EasingFunctions.SineIn, OnTweenFinished);
                    if (chipTween != null)
                    {
                        m_ChipsMoving.Add(chipTween);
                    }
                }
            }
        }

        private void OnTweenFinished(Tween tween)
        {
            // Each tracked chip tween that ends removes itself from the list, then clears and
            // removes the insurance stack.
            if (m_ChipsMoving.IndexOf(tween) >= 0)
            {
                m_ChipsMoving.Remove(tween);
                ChipManager.Instance.ClearChipStack("InsuranceStack");
                ChipManager.Instance.RemoveChipStack("InsuranceStack");
            }
        }

        private void PlayDealerHandFX ()
        {
            // We need to check to see if all the hands are busted or have non-zero winners. 
            PlayerSeat ps = m_Table.Seats [0];
            Dictionary<string, BlackjackPlayerHand> playerHands = ps.GetHands ();
            Dictionary<string, BlackjackGameState.PlayerHandState> handStates = m_NextGameState.playersHands;
            // The dealer counts as winning only when no hand busted and no hand has winnings above
            // zero, for example a single stood hand that lost with zero winnings.
            bool dealerWins = true;
            foreach (var handState in handStates) {
                if (BlackjackHand.GetCurrentStatus (handState.Value.status) == HandStatus.busted || handState.Value.winnings > 0) {
                    dealerWins = false;
                }
            }

            // Dealer wins.
            if (dealerWins)
            {
                // A dealer win gets a 1.0 s wait before reporting. Otherwise the status is set and
                // the effect reports at once.
                m_DealerHand.SetDealerWin ();
                m_DealerHand.SetHandStatus (m_NextGameState.dealersHand.status, false);
                SDK.App.Core.Instance.FX.PlayAnimationWait (1.0f, 0, OnFXFinished);
            }
            else
            {
                m_DealerHand.SetHandStatus (m_NextGameState.dealersHand.status, false);
                OnFXFinished (null);
            }
        }

        void PlayHandFX (GameStatus gameStatus, BlackjackPlayerHand hand, BlackjackGameState.PlayerHandState state, string handID, bool isDealerHand)
        {
            // Set the hand status.
            hand.SetHandStatus (state.status, false);
            HandStatus status = BlackjackHand.GetCurrentStatus (state.status);
            // In pre-dealer mode a blackjack falls through to the general branch below, where its
            // label is skipped.
            if (status == HandStatus.blackjack && !m_PreDealerDraw)
            {
                hand.SetWagerLabel (gameStatus, state, false);
                SDK.App.Core.Instance.FX.PlayAnimationWait (1.6f, 0, OnFXFinished);

                if (m_NextGameState.Status == GameStatus.Payout)
                {
                    hand.SetWagerLabel (gameStatus, state, false);
                    // The win stack holds only the profit: a stake of 10 with winnings of 25 adds
                    // a stack of 15. No stack is added when winnings do not exceed the stake.
                    if (state.winnings - state.stake > 0)
                    {
                        ChipManager.Instance.AddWinStack (handID, state.winnings - state.stake);
                    }
                }
            }
            else if (status == HandStatus.busted)
            {
                if (!m_PreDealerDraw)
                {
                    hand.SetWagerLabel (gameStatus, state, false);
                }
                SDK.App.Core.Instance.FX.PlayAnimationWait(1.3f, 0, OnFXFinished);
            }
            else if (status == HandStatus.surrendered)
            {
                if (!m_PreDealerDraw)
                {
                    hand.SetWagerLabel (gameStatus, state, false);
                    SDK.App.Core.Instance.FX.PlayAnimationWait(1.6f, 0, OnFXFinished);
                }
                else
                {
                    OnFXFinished(null);
                }
            }
            else
            {
                if (status == HandStatus.stood)
                {
                    hand.HideHandStandVisualFX ();
                }

                if (state.IsWin())
                {
                    if (!m_PreDealerDraw)
                    {
                        hand.SetWagerLabel (gameStatus, state, false);
                        // Adds winnings minus stake as the win stack; for example, 20 - 10 gives a
                        // stack of 10.
                        ChipManager.Instance.AddWinStack (handID, state.winnings - state.stake);
                    }
                    SDK.App.Core.Instance.FX.PlayAnimationWait(1.6f, 0, OnFXFinished);

                } else if (state.IsPush())
                {
                    if (!m_PreDealerDraw)
                    {
                        // A push passes true to SetWagerLabel, unlike every other label call in
                        // this method.
                        hand.SetWagerLabel (gameStatus, state, true);
                    }
                    SDK.App.Core.Instance.FX.PlayAnimationWait(1.0f, 0, OnFXFinished);
                }
                else
                {
                    if (!m_PreDealerDraw)
                    {
                        hand.SetWagerLabel (gameStatus, state, false);
                    }
                    // Losing hands get no wait and report immediately.
                    OnFXFinished (null);
                }
            }
        }

        private void OnFXFinished(AnimationInstance anim)
        {
            m_HandsFinished++;
            if (m_HandsFinished >= m_HandsUpdating)
            {
                TransitionFinished ();
            }
        }

        //Structure to Keep all Relevant Variables for a Hand Update
        public struct HandFXData
        {
            /// <summary>
            /// Snapshot of one hand to animate, collected in the first pass so that counting
            /// finishes before any effect starts.
            /// </summary>
            public string m_HandKey;
            public BlackjackPlayerHand m_Hand;
            public BlackjackGameState.PlayerHandState m_State;
        }
    }
}
