/*
 * Extends the shared blackjack hand with a player's wager and insurance labels, double-down and
 * split flags, and the insurance stake. Synchronize copies these from the server's PlayerHandState
 * and sets BlackjackTable.StateChanged whenever a local value differs, including auto-stood status
 * and sideways cards. Label positions are recomputed from the camera only while LabelsVisible is
 * true, through Refresh, RefreshLabels, ShowLabels or SetWagerLabel. The insurance label also
 * needs InsuranceLabelVisible. Cleanup releases both labels together with the base hand.
 */
using Microsoft.Xna.Framework;
using System;
using System.Linq;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game
{
    public class BlackjackPlayerHand : BlackjackHand
    {
        private bool m_isDoubledDown;
        private HandWagerLabel m_WagerLabel;
        private InsuranceWagerLabel m_InsuranceLabel;
        /// <summary>
        /// The setter also pushes the flag to the hand's value display, so that display changes
        /// whenever the flag is assigned.
        /// </summary>
        public bool IsDoubledDown { 
            get { return m_isDoubledDown; }
            set 
            { 
                m_isDoubledDown = value;
                m_Value.SetDoubledDown(value);
            }
        }
        public bool IsSplitHand { get; private set; }
        public float Wager { get { return m_WagerLabel.Wager; } }
        public float InsuranceBetAmount { get; set; }
        public override bool IsInspecting 
        { 
            get { return base.IsInspecting; }
            // Keeps the wager label's inspecting mode in step with the base hand's.
            set { m_WagerLabel.IsInspecting = value; base.IsInspecting = value; }
        }
        public bool LabelsVisible { get; private set; }
        public bool InsuranceLabelVisible { get; private set; }
        public BlackjackPlayerHand(HandLayout layout, HandLayout inspectedLayout, bool isSplitHand)  : base(false, layout, inspectedLayout)
        {
            m_WagerLabel = new HandWagerLabel();
            m_InsuranceLabel = new InsuranceWagerLabel();
            IsSplitHand = isSplitHand;
        }

        /// <summary>
        /// Shows and positions the labels before loading the wager. The cast throws if the state is
        /// not a PlayerHandState.
        /// </summary>
        public void SetWagerValue(BlackjackGameState.HandState state)
        {
            ShowLabels(true);
            BlackjackGameState.PlayerHandState player = (BlackjackGameState.PlayerHandState)state;
            m_WagerLabel.SetWagerValue(player);
        }

        public void SetWagerLabel(GameStatus gameStatus, BlackjackGameState.HandState state, bool allowPush)
        {
            BlackjackGameState.PlayerHandState player = (BlackjackGameState.PlayerHandState)state;
            // Hidden labels are not repositioned here; ShowLabels(true) positions them when they
            // next appear.
            m_WagerLabel.SetSync(gameStatus, player, true, allowPush);
            if(LabelsVisible)
                RefreshWagerLabel();
            if(LabelsVisible && InsuranceLabelVisible)
                RefreshInsuranceLabel();
        }

        /// <summary>
        /// If labels are hidden, only the flag is recorded, and the insurance label appears on the
        /// next ShowLabels(true).
        /// </summary>
        public void ShowInsuranceLabel()
        {
            InsuranceLabelVisible = true;
            if(LabelsVisible)
                RefreshInsuranceLabel();
            m_InsuranceLabel.Visible = LabelsVisible;
        }

        /// <summary>
        /// Acts only while the insurance label is shown. It sets the Won or Busted status without
        /// changing the label's Visible property.
        /// </summary>
        public void HideInsuranceLabel(bool won)
        {
            if(InsuranceLabelVisible)
            {
                InsuranceLabelVisible = false;
                m_InsuranceLabel.CurrentStatus = won ? BaseWagerLabel.Status.Won : BaseWagerLabel.Status.Busted;
            }
        }

        void RefreshWagerLabel()
        {
            // Get the local position of the hand's wager label.
            Vector3 anchor, offset;
            GetHandAnchorAndCardOffset(out anchor, out offset);
            // The wager hook's offset from the card hook in the active layout is added to the hand
            // anchor, so the label moves with the hand's cards.
            Vector3 localWagerPos = ActiveLayout.m_WagerHook.Translation - ActiveLayout.m_CardHook.Translation;
            Vector3 labelWorldPos = anchor + localWagerPos; 
            
            Vector2 screenPos = BlackjackGame.Instance.Camera.GetScreenPosition(labelWorldPos, ElementAnchor);
            // The distance-based scale keeps the label's on-screen size tied to camera distance,
            // using the same factor as the insurance label.
            float scale = BlackjackGame.Instance.Camera.GetDistanceBasedUIScale(-0.25f);

            m_WagerLabel.RefreshVisuals(screenPos, scale);
        }

        /// <summary>
        /// Shows half the main wager; a wager of 10 gives an insurance label of 5. It is positioned
        /// from the scene's "ChipInsurance" transform, not from the hand anchor.
        /// </summary>
        public void RefreshInsuranceLabel()
        {
            // Get the local position of the hand's insurance label.
            m_InsuranceLabel.Wager = 0.5f * m_WagerLabel.Wager;
			Vector3 playerPos = new Vector3();
            Vector3 insurancePos = Core.Instance.Scene.GetTransform("ChipInsurance").Translation;
            Matrix chipChangeHook = Layout.m_ChipHook;
            
            Vector3 chipChange = chipChangeHook.Translation;
            // The offset from the chip hook to the wager hook in Layout places the label relative
            // to the insurance chip spot.
            Vector3 localWagerPos = Layout.m_WagerHook.Translation - chipChange;
            playerPos = insurancePos + localWagerPos;

			Vector2 screenPos = BlackjackGame.Instance.Camera.GetScreenPosition(playerPos, ElementAnchor);
			float scale = BlackjackGame.Instance.Camera.GetDistanceBasedUIScale(-0.25f);
			
			m_InsuranceLabel.RefreshVisuals(screenPos, scale);
        }

        public void HideWagerLabel()
        {
            m_WagerLabel.Visible = false;
        }
        
        /// <summary>
        /// The hand must hold at least one card; with an empty list the index becomes -1 and
        /// RemoveAt throws.
        /// </summary>
        public void SplitHand()
        {
            IsSplitHand = true;
            // Remove the additional card from this hand.
            m_Cards[m_Cards.Count - 1].Cleanup();
            m_Cards.RemoveAt(m_Cards.Count - 1);
        }
        
        public override void Synchronize(GameStatus gameStatus, BlackjackGameState.HandState state, HandLayout layout, bool isSelected)
        {
            // State must be a PlayerHandState; otherwise the as-cast yields null and the reads
            // below throw.
            BlackjackGameState.PlayerHandState playerState = state as BlackjackGameState.PlayerHandState;
            base.Synchronize(gameStatus, state, layout, isSelected);

            // Refresh local doubled bool.
            if(IsDoubledDown != playerState.isDoubled)
            {
                BlackjackTable.StateChanged = true;
                IsDoubledDown = playerState.isDoubled;
            }

            // Refresh local split hand bool.
            if(IsSplitHand != playerState.isSplitHand)
            {
                BlackjackTable.StateChanged = true;
                IsSplitHand = playerState.isSplitHand;
            }

            // Refresh the autostood status.
            bool autoStood = false;
            // A stood hand counts as auto-stood when it was doubled, is a split hand starting with
            // an ace, or totals 21.
            if(CurrentStatus == HandStatus.stood)
            {
                if(playerState.isDoubled 
                    || (m_Cards.Count > 0 && m_Cards[0].Type.Value == CardValue.Ace && playerState.isSplitHand)
                    || HighValue == 21)
                {
                    autoStood = true;
                }
            }
            if(autoStood != IsAutoStood())
            {
                BlackjackTable.StateChanged = true;
                SetHandAutoStood(autoStood);
            }
                
            // Update card sideways status.
            if(IsSplitHand && m_Cards.Count == 2 && m_Cards[0].Type.Value == CardValue.Ace)
            { 
                // The second card of a split-ace pair is drawn sideways.
                if(!m_Cards[1].Sideways)
                {
                    BlackjackTable.StateChanged = true;
                    m_Cards[1].Sideways = true;
                }
            }
			else if (IsDoubledDown && m_Cards.Count == 3)
			{
				// On a doubled hand, the third card (the double-down card) is drawn sideways.
				if (!m_Cards[2].Sideways)
				{
					BlackjackTable.StateChanged = true;
					m_Cards[2].Sideways = true;
				}
			}
                
            // With no side bets or no insurance entry, the stake is treated as 0.
            float insuranceBet = 0;
            if(playerState.sideBets != null && playerState.sideBets.insurance != null)
            {
                insuranceBet = playerState.sideBets.insurance.stake;
            }
            if(InsuranceBetAmount != insuranceBet)
            {
                BlackjackTable.StateChanged = true;
                InsuranceBetAmount = insuranceBet;
            }
            
            // Every synchronize hides the insurance label; ShowInsuranceLabel must run again to
            // show it.
            if(InsuranceLabelVisible)
            {
                m_InsuranceLabel.Visible = false;
                InsuranceLabelVisible = false;
            }
                
            m_WagerLabel.Synchronize(gameStatus, playerState);
        }

        public override void Refresh()
        {
            base.Refresh();
            if(LabelsVisible)
                RefreshWagerLabel();
            if(LabelsVisible && InsuranceLabelVisible)
                RefreshInsuranceLabel();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            m_WagerLabel.Cleanup();
            m_InsuranceLabel.Cleanup();
        }

        public override void RefreshLabels()
        {
            base.RefreshLabels();
            if(LabelsVisible)
                RefreshWagerLabel();
            if(LabelsVisible && InsuranceLabelVisible)
                RefreshInsuranceLabel();
        }

        /// <summary>
        /// Positions are refreshed before the labels become visible, so they never appear at a
        /// stale spot.
        /// </summary>
        public void ShowLabels(bool shown)
        {
            LabelsVisible = shown;
            if(LabelsVisible)
                RefreshWagerLabel();
            if(LabelsVisible && InsuranceLabelVisible)
               RefreshInsuranceLabel();
            m_WagerLabel.Visible = shown;
            m_InsuranceLabel.Visible = shown && InsuranceLabelVisible;
        }
    }
}
