/*
 * Sequences table changes between a previous and a next game state, reporting the end through a
 * callback that receives false on finish and true on cancel. TransitionCard adds card movement:
 * each dealt card leaves the shoe in one scene animation and reaches its goal in a second, tracked
 * in a lookup keyed by the running AnimationInstance. TransitionCard counts finished cards and
 * refreshes every hand value before reporting completion. TransitionAddCardToHand deals new cards
 * from the next state one at a time, cycling across hands every 0.05 seconds.
 * TransitionAddInsurance stacks chips and shows the label for each hand with an insurance stake,
 * then finishes at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ContentImporter;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Asset;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.Sound;
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
    public  abstract class Transition : ITransition
    {
        public BlackjackTable m_Table;
        protected BlackjackGameState m_NextGameState;
        protected BlackjackGameState m_PreviousGameState;
        /// <summary>
        /// Set by StartTransition and left null until then, in which case neither finishing nor
        /// cancelling notifies anyone.
        /// </summary>
        public Action<bool> m_CompletionCallback;

        public Transition(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState)
        {
            m_Table = table;
            m_NextGameState = nextGameState;
            m_PreviousGameState = previousGameState;
        }

        protected virtual void TransitionFinished()
        {
            if (m_CompletionCallback != null)
            {
                m_CompletionCallback(false);
            }
        }

        public virtual void StartTransition(Action<bool> completionCallback)
        {
            m_CompletionCallback = completionCallback;
        }

        public virtual void CancelTransition()
        {
            if (m_CompletionCallback != null)
            {
                m_CompletionCallback(true);
            }
        }

        public virtual void Update()
        {
        }
    }

    class TransitionAddCardToHand : TransitionCard
    {
        /// <summary>
        /// m_HandDealt indexes the hand whose turn it is to receive a card. m_CardsDealt counts
        /// cards launched, and m_TotalCardsToDeal is their target.
        /// </summary>
        private int m_CurrentSeat;
        private int m_CardsDealt = 0;
        private int m_HandDealt = 0;
        private int m_TotalCardsToDeal = 0;
        private List<HandTransitionData> m_HandTransitionData = new List<HandTransitionData>();

        public TransitionAddCardToHand(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState, seats, dealerHand)
        {
        }

        /// <summary>
        /// For each hand in the seat, AddCards receives the card list from the next state and
        /// returns the CardInPlay objects for cards it added. Only hands that gained cards join the
        /// dealing rotation.
        /// </summary>
        public override void StartTransition(Action<bool> completionCallback)
        {
            base.StartTransition(completionCallback);

            var hands = m_Seats[m_CurrentSeat].GetHands();
            var playerHands = m_NextGameState.playersHands;
            foreach (var pair in hands)
            {
                string key = pair.Key;
                BlackjackPlayerHand hand = pair.Value;
                string[] value = m_NextGameState.playersHands[key].cards;
                List<CardInPlay> newCards = hand.AddCards(value);

                for (int i = 0; i < newCards.Count; i++)
                {
                    // Keep the card hidden until it is dealt
                    newCards[i].IsVisible = false;
                    // Cards of a doubled hand lie sideways
                    if (playerHands[key].isDoubled)
                    {
                        newCards[i].Sideways = true;
                    }
                    // So do cards of a split hand of aces
                    else if (playerHands[key].isSplitHand)
                    {
                        // The first card of the split hand decides: if it is an ace, every new
                        // card in that hand lies sideways.
                        var card = new Card(playerHands[key].cards[0]);
                        if (card.Value == CardValue.Ace)
                        {
                            newCards[i].Sideways = true;
                        }
                    }
                }

                if (newCards.Count > 0)
                {
                    // The struct copy put in the list shares m_NewCards with this local, so
                    // DealCard's RemoveAt shrinks the same list.
                    HandTransitionData handTransitionData = default(HandTransitionData);
                    handTransitionData.m_Hand = hand;
                    handTransitionData.m_Hand.IsDoubledDown = playerHands[key].isDoubled;
                    handTransitionData.m_NewCards = newCards;
                    m_TotalCardsToDeal += newCards.Count;
                    m_HandTransitionData.Add(handTransitionData);

                    // Set wager ahead of time for double downs
                    if (handTransitionData.m_Hand.IsDoubledDown)
                    {
                        // The wager is raised before the card animates rather than after it lands.
                        handTransitionData.m_Hand.SetWagerValue(playerHands[key]);
                    }
                }
            }

            // With no new cards, the transition finishes immediately, though hand values are still
            // refreshed through TransitionFinished.
            if (m_TotalCardsToDeal > 0)
            {
                DealCards(null);
            }
            else
            {
                TransitionFinished();
            }
        }

        /// <summary>
        /// This is the callback of the wait animation, and its argument is ignored. Once every card
        /// has been launched, the chain of waits stops.
        /// </summary>
        private void DealCards(AnimationInstance animInstance)
        {
            if (m_CardsDealt < m_TotalCardsToDeal)
            {
                DealCard();
            }
        }

        private void DealCard()
        {
            HandTransitionData handTransitionData = m_HandTransitionData[m_HandDealt];
            // Deals the hand's first undealt new card, placed at its own position in the hand.
            if (handTransitionData.m_NewCards.Count > 0)
            {
                // This is the position of the next undealt card in the hand. With 3 cards in the
                // hand and 2 still to deal, the index is 1; after RemoveAt it becomes 2.
                int index = handTransitionData.m_Hand.GetCardsInHand().Count - handTransitionData.m_NewCards.Count;
                Matrix placementMatrix = handTransitionData.m_Hand.GetCardPlacement(index, handTransitionData.m_Hand.GetCardsInHand().Count, true, handTransitionData.m_NewCards[0].Sideways);
                CreateCardAnim(handTransitionData.m_NewCards[0], TransitionCard.CardAnimationType.ToPlayerFaceUp, placementMatrix);
                handTransitionData.m_NewCards.RemoveAt(0);
                m_CardsDealt++;
            }

            // A wait is scheduled even on a turn where the hand had no cards left. For example,
            // with hands A (2 new) and B (1 new), the turns deal A, B, A, and then m_CardsDealt
            // reaches 3 and the chain stops.
            Core.Instance.FX.PlayAnimationWait(0.05f, 0, new Action<AnimationInstance>(DealCards));

            if (m_HandDealt < m_HandTransitionData.Count - 1)
            {
                m_HandDealt++;
            }
            else
            {
                m_HandDealt = 0;
            }
        }

        protected override void OnCardFinished(AnimationInstance anim)
        {
            base.OnCardFinished(anim);

            // Finishing waits for the last card's final animation, not for the last launch.
            if (CardsFinishedAnimating >= m_TotalCardsToDeal)
            {
                TransitionFinished();
            }
        }
    }

    class TransitionAddInsurance : Transition
    {
        private bool m_SkipTransition;
        public TransitionAddInsurance(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, bool skipTransition) : base(table, nextGameState, previousGameState)
        {
            m_SkipTransition = skipTransition;
        }

        public override void StartTransition(Action<bool> completionCallback)
        {
            base.StartTransition(completionCallback);

            var hands = m_Table.Seats[0].GetHands();
            foreach (var handEntry in m_NextGameState.playersHands)
            {
                // Hands without side bets, without insurance or with a stake of zero or less are
                // skipped.
                if (handEntry.Value.sideBets != null && handEntry.Value.sideBets.insurance != null)
                {
                    float stake = handEntry.Value.sideBets.insurance.stake;
                    if (stake > 0)
                    {
                        CreateInsuranceChips(stake);
                        m_Table.GetHand(handEntry.Key).ShowInsuranceLabel();
                    }
                }
            }

            // Nothing here waits on animation, so completion is reported synchronously.
            TransitionFinished();
        }

        /// <summary>
        /// This is static so it can be called without a transition instance. It plays the stacking
        /// sound and builds the chips at the scene's insurance transform.
        /// </summary>
        public static void CreateInsuranceChips(float stake)
        {
            SoundManager.Instance.PlaySoundFX("snd_chipsStacking_01");
            var chipTransform = Core.Instance.Scene.GetTransform("ChipInsurance");
            ChipManager.Instance.CreateChipStack("InsuranceStack", chipTransform, stake, true);
        }
    }

    public abstract class TransitionCard : Transition
    {
        public enum CardAnimationType
        {
            ToDealerFaceDown,
            ToDealerFaceUp,
            ToPlayerFaceUp,
            FlipCard,
            PeekCard,
        }

        protected List<PlayerSeat> m_Seats;
        /// <summary>
        /// The dealer hand is read from the table on each access.
        /// </summary>
        protected BlackjackHand m_DealerHand { get { return m_Table.DealerHand; } }
        /// <summary>
        /// This is increased by every OnCardFinished call, whether or not the animation was found
        /// in the lookup.
        /// </summary>
        protected int CardsFinishedAnimating { get; private set; }
        /// <summary>
        /// A card's key changes mid-flight: OnRemovedFromShoe replaces the shoe animation's entry
        /// with one for the second animation.
        /// </summary>
        protected Dictionary<AnimationInstance, CardAnimationData> m_AnimatedCardLookup = new Dictionary<AnimationInstance, CardAnimationData>();

        public TransitionCard(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand) : base(table, nextGameState, previousGameState)
        {
            m_Seats = seats;
            CardsFinishedAnimating = 0;
        }
        /// <summary>
        /// Hand values are refreshed before the callback, so whatever the callback starts sees
        /// updated totals.
        /// </summary>
        protected override void TransitionFinished()
        {
            SetHandValues();
            base.TransitionFinished();
        }
        /// <summary>
        /// The card starts at the shoe transform and plays the shoe-exit frames at 30 frames per
        /// second. That animation's completion starts the type-specific move to the goal. Only the
        /// three deal types choose frames here; flips and peeks use their own methods.
        /// </summary>
        protected void CreateCardAnim(CardInPlay target, CardAnimationType type, Matrix goal)
        {
            bool animationsDisabled = false;
            if (BlackjackGame.Instance.PlayerConfig.optionsAnimations == false)
            {
                animationsDisabled = true;
            }

            var cardShoeLocation = Core.Instance.Scene.GetTransform(ContentLookup.ShoeHook);
            target.WorldMat = cardShoeLocation;
            target.IsVisible = true;

            var cardLeaveShoeAnim = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardLeaveShoeLeaveShoeAnim");

            // Remove card from shoe
            FXSceneAnimation firstAnim = new FXSceneAnimation();
            firstAnim.m_Frames = cardLeaveShoeAnim;

            var secondAnimationFrames = new List<SceneTransformLayout>();

            switch (type)
            {
                case CardAnimationType.ToDealerFaceUp:
                    secondAnimationFrames = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardToDealerFaceUpToDealerFaceUpAnim");
                    break;
                case CardAnimationType.ToDealerFaceDown:
                    secondAnimationFrames = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardToDealerFaceDownToDealerFaceDownAnim");
                    break;
                case CardAnimationType.ToPlayerFaceUp:
                    secondAnimationFrames = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardToPlayerFaceUpToPlayerFaceUpAnim");
                    break;
            }

            // The first animation blends toward the second animation's opening pose so that the
            // two join without a jump.
            firstAnim.SetBlendTarget(secondAnimationFrames[0].WorldMat.Convert(), 0.0f, FXSceneAnimation.BlendType.SPAN);

            // Move card to goal
            FXSceneAnimation secondAnim = new FXSceneAnimation();
            secondAnim.m_Frames = secondAnimationFrames;
            secondAnim.SetBlendTarget(goal, 0.0f, FXSceneAnimation.BlendType.SPAN);



            CardAnimationData animData = default(CardAnimationData);
            animData.m_CardInPlay = target;
            animData.m_AnimType = type;
            animData.m_Goal = goal;
            // The lambda captures secondAnim so the completion handler can start it.
            AnimationInstance animInstance = Core.Instance.FX.PlayAnimation(firstAnim, target.ModelInstance, 30.0f, 0,
                anim => OnRemovedFromShoe(anim, secondAnim));
            animData.m_Animation = animInstance;
            // When animations are off, the card stays hidden while it travels and OnCardFinished
            // shows it at the end.
            if (animationsDisabled)
            {
                animData.m_CardInPlay.IsVisible = false;
            }

            if (BlackjackGame.Instance.PlayerConfig.optionsAnimations)
            {
                Core.Instance.Sound.PlaySoundFX("snd_card_dealShoe");
            }

            m_AnimatedCardLookup.Add(animInstance, animData);
        }

        /// <summary>
        /// A flip plays in place at 30 frames per second, shifted so that its last frame lands
        /// where the card already sits. For example, a card at (5, 0, 2) and a last frame at (1, 0,
        /// 0) give an offset of (4, 0, 2).
        /// </summary>
        protected void CreateCardFlipAnim(CardInPlay target, Matrix goal)
        {
            target.IsVisible = true;
            var flipCardAnim = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardFlipDealerCard");

            FXSceneAnimation firstAnim = new FXSceneAnimation();
            firstAnim.m_Frames = flipCardAnim;

            // Offset the animation so that it ends where the card is now.
            firstAnim.m_AnimOffset = target.WorldMat.Translation - flipCardAnim[flipCardAnim.Count - 1].WorldMat.Convert().Translation;

            AnimationInstance animInstance = Core.Instance.FX.PlayAnimation(firstAnim,
                    target.ModelInstance, 30.0f, 0, OnCardFinished);

            CardAnimationData animData = default(CardAnimationData);
            animData.m_CardInPlay = target;
            animData.m_Animation = animInstance;
            animData.m_AnimType = TransitionCard.CardAnimationType.FlipCard;
            animData.m_Goal = goal;
            m_AnimatedCardLookup.Add(animInstance, animData);
            if (BlackjackGame.Instance.PlayerConfig.optionsAnimations)
            {
                Core.Instance.Sound.PlaySoundFX("snd_card_flip");
            }
        }

        /// <summary>
        /// This works the same way as the flip, with the peek frames; the offset is set before the
        /// frames, which makes no difference because neither is used until PlayAnimation.
        /// </summary>
        protected void CreateCardPeekAnim(CardInPlay target, Matrix goal)
        {
            target.IsVisible = true;
            var peekCardAnim = AssetDatabase.GetAsset<List<SceneTransformLayout>>("CardPeekDealerCardPeek");
            FXSceneAnimation firstAnim = new FXSceneAnimation();

            // Offset the animation so that it ends where the card is now.
            firstAnim.m_AnimOffset = target.WorldMat.Translation - peekCardAnim[peekCardAnim.Count - 1].WorldMat.Convert().Translation;

            firstAnim.m_Frames = peekCardAnim;
            AnimationInstance animInstance = Core.Instance.FX.PlayAnimation(firstAnim, target.ModelInstance, 30.0f, 0, this.OnCardFinished);

            CardAnimationData animData = default(CardAnimationData);
            animData.m_CardInPlay = target;
            animData.m_Animation = animInstance;
            animData.m_AnimType = TransitionCard.CardAnimationType.PeekCard;
            animData.m_Goal = goal;
            m_AnimatedCardLookup.Add(animInstance, animData);
            if (BlackjackGame.Instance.PlayerConfig.optionsAnimations)
            {
                Core.Instance.Sound.PlaySoundFX("snd_card_peek");
            }
        }

        /// <summary>
        /// This moves the card's data from the finished shoe animation to the new one, played at 24
        /// frames per second. That lets OnCardFinished find it, and the sound differs depending on
        /// whether animations are on.
        /// </summary>
        private void OnRemovedFromShoe(AnimationInstance anim, FXSceneAnimation newAnim)
        {
            CardAnimationData animData = m_AnimatedCardLookup[anim];
            m_AnimatedCardLookup.Remove(anim);

            CardInPlay target = animData.m_CardInPlay;
            animData.m_Animation = Core.Instance.FX.PlayAnimation(newAnim, target.ModelInstance, 24f, 0, OnCardFinished);
            m_AnimatedCardLookup.Add(animData.m_Animation, animData);

            if (BlackjackGame.Instance.PlayerConfig.optionsAnimations)
            {
                Core.Instance.Sound.PlaySoundFX("snd_card_deal");
            }
            else
            {
                Core.Instance.Sound.PlaySoundFX("snd_card_dealSkipAnim");
            }
        }

        /// <summary>
        /// Every card animation reports here, whether it is a deal, a flip or a peek. The card is
        /// shown only when animations are off, because it was hidden during travel.
        /// </summary>
        protected virtual void OnCardFinished(AnimationInstance anim)
        {
            CardAnimationData animData;
            if (m_AnimatedCardLookup.TryGetValue(anim, out animData))
            {
                if (BlackjackGame.Instance.PlayerConfig.optionsAnimations == false)
                {
                    animData.m_CardInPlay.IsVisible = true;
                }
            }

            CardsFinishedAnimating++;

            m_AnimatedCardLookup.Remove(anim);
        }

        /// <summary>
        /// This updates the dealer's hand and then every hand of every seat.
        /// </summary>
        protected void SetHandValues()
        {
            m_DealerHand.UpdateHandValue();
            for (int i = 0; i < m_Seats.Count; ++i)
            {
                var handState = m_Seats[i].GetHands();
                foreach (var hand in handState)
                {
                    hand.Value.UpdateHandValue();
                }
            }
        }
    }
}
