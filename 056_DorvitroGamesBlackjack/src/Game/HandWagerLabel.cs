/*
 * Shows one hand's wager on screen and plays win and push effects when the hand's status changes.
 * The base class calls OnCurrentStatusChanged, which reveals a transition image and plays a
 * flipbook on it. When that ends, OnTransitionFXComplete switches to the win effect if the hand is
 * still a win. SetSync copies stake and winnings from the hand state and refreshes the text.
 * RefreshVisuals places each extra image at a fixed layout offset from the label. The constructor
 * adds two images to the UI scene, and Cleanup removes them.
 */
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Games.Blackjack.Game.FX;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Game
{
    public class HandWagerLabel : BaseWagerLabel
    {
        /// <summary>
        /// Winnings from the last synced hand state, shown instead of the stake when the status is
        /// Win.
        /// </summary>
        private float m_Winnings;
        private FXStatusLabel m_WinFX;
        private FXStatusLabel m_PushFX;
        private UIImage m_TransitionPush;
        private UIImage m_TransitionWin;
        private AnimationInstance m_ActiveTransition;
        /// <summary>
        /// Shared by every label instance.
        /// </summary>
        private static FXFlipbookAnimation s_TransitionAnimation = new FXFlipbookAnimation() { m_RestoreOriginalWhenComplete = false };

        protected override void OnCurrentStatusChanged()
        {
            base.OnCurrentStatusChanged();

            if (CurrentStatus == Status.Win)
            {
                m_TransitionWin.Visible = true;
            }
            else if (CurrentStatus == Status.Push)
            {
                m_TransitionPush.Visible = true;
            }

            // Chosen by visibility, not by status. Push plays with a woosh and shows its FX at
            // once, while Win's FX waits for OnTransitionFXComplete.
            if (m_TransitionPush.Visible)
            {
                Core.Instance.Sound.PlaySoundFX("snd_woosh");
                m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_TransitionPush, s_TransitionAnimation, 24, 0, OnTransitionFXComplete);
                m_PushFX.Visible = true;
            }
            else if (m_TransitionWin.Visible)
            {
                Core.Instance.Sound.PlaySoundFX("snd_win");
                m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_TransitionWin, s_TransitionAnimation, 16, 0, OnTransitionFXComplete);
            }
        }

        protected override void CancelTransition()
        {
            m_TransitionWin.Visible = false;
            m_TransitionPush.Visible = false;

            // Only cancels when a transition or win effect is running.
            if (m_ActiveTransition != null)
            {
                BlackjackGame.Instance.FX.CancelAnimation(ref m_ActiveTransition);
            }
        }

        public HandWagerLabel()
        {
            var scene = Core.Instance.UI;

            m_WinFX = new FXStatusLabel("uiHandWagerFXPlayer_Win");
            m_PushFX = new FXStatusLabel("uiHandWagerFX_Push");

            m_TransitionPush = UIImage.Create("uiHandValueLabel_fxStatusPush");
            m_TransitionWin = UIImage.Create("uiHandValueLabel_fxStatusWin");
            m_TransitionPush.Visible = false;
            m_TransitionWin.Visible = false;

            // Added here and removed in Cleanup, so Cleanup must run for each label or these
            // images stay in the scene.
            scene.AddElement(m_TransitionPush);
            scene.AddElement(m_TransitionWin);
        }
        private void OnTransitionFXComplete(AnimationInstance anim)
        {
            m_ActiveTransition = null;
            m_TransitionPush.Visible = false;
            m_TransitionWin.Visible = false;
            // Status is checked again because it may have changed while the transition played, and
            // any other status hides the win effect.
            if (CurrentStatus == Status.Win)
            {
                m_WinFX.Visible = true;
                // Stored as the active animation so CancelTransition can stop it.
                m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_WinFX.m_UIImage, s_TransitionAnimation, 24, 999);
            }
            else
            {
                m_WinFX.Visible = false;
            }
        }

        protected override void OnVisibleChanged()
        {
            base.OnVisibleChanged();

            // Hiding the label hides all four extra effects, but showing it again does not bring
            // them back.
            if (!Visible)
            {
                m_TransitionPush.Visible = false;
                m_TransitionWin.Visible = false;
                m_PushFX.Visible = false;
                m_WinFX.Visible = false;
            }
        }

        /// <summary>
        /// Each offset is recomputed on every read as an element's layout position minus
        /// uiHandWager's, before AssetUtils.Convert. For example, an anchor at (120, 40) and
        /// uiHandWager at (100, 30) give (20, 10).
        /// </summary>
        private Vector2 TextOffset => AssetUtils.Convert(BlackjackGame.Instance.UI.GetLayoutDefinition("handWagerPointAnchor").m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager").m_Position);
        private Vector2 WinOffset => AssetUtils.Convert(BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWagerFXPlayer_Win").m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager").m_Position);
        private Vector2 PushOffset => AssetUtils.Convert(BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWagerFX_Push").m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager").m_Position);
        private Vector2 TransitionWinOffset => AssetUtils.Convert(BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_fxStatusWin").m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager").m_Position);
        private Vector2 TransitionPushOffset => AssetUtils.Convert(BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_fxStatusPush").m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager").m_Position);

        public static void InitializeUI()
        {
            var scene = Core.Instance.UI;

            // Removes the layout's copies of these elements from the scene, and instances create
            // their own images from some of the same names.
            scene.RemoveElementByName("uiHandWager");
            scene.RemoveElementByName("uiHandWagerFXPlayer_Win");
            scene.RemoveElementByName("uiHandWagerFX_Push");
            scene.RemoveElementByName("uiHandValueLabel_fxStatusPush");
            scene.RemoveElementByName("uiHandValueLabel_fxStatusWin");
            scene.RemoveElementByName("uiHandWagerFXPlayer_Lose");
        }

        public override void Cleanup()
        {
            base.Cleanup();

            m_WinFX.Cleanup();
            m_PushFX.Cleanup();

            var scene = Core.Instance.UI;

            scene.RemoveElement(m_TransitionPush);
            scene.RemoveElement(m_TransitionWin);
        }

        public void SetWagerValue(BlackjackGameState.PlayerHandState state)
        {
            Visible = true;
            Wager = state.stake;
            m_Winnings = state.winnings;
        }

        public override void SetSync(GameStatus gameStatus, BlackjackGameState.PlayerHandState state, bool isTransition, bool allowPush)
        {
            base.SetSync(gameStatus, state, isTransition, allowPush);

			// Compared before SetWagerValue overwrites m_Winnings, and any change marks the table
			// state as changed.
			if (m_Winnings != state.winnings)
			{
                BlackjackTable.StateChanged = true;
			}

            SetWagerValue(state);
            RefreshLabelText();
        }

        public void Synchronize(GameStatus gameStatus, BlackjackGameState.PlayerHandState state)
        {
            // A resync with no transition and with push allowed.
            SetSync(gameStatus, state, false, true);
        }

        protected override void RefreshLabelText()
        {
			// For example, a stake of 10 with winnings of 20 shows 20 once the status is Win, and
			// 10 otherwise.
			if (CurrentStatus != Status.Win)
			{
				m_WagerText.Label = UILabel.CurrencyString(Wager, true);
			}
			else
			{
				m_WagerText.Label = UILabel.CurrencyString(m_Winnings, true);
			}
        }

        public override void RefreshVisuals(Vector2 position, float scale)
        {
            base.RefreshVisuals(position, scale);

            // Each extra image follows the label: its layout offset goes to RefreshElement with
            // the label's position and scale.
            RefreshElement(m_WinFX.m_UIImage, position, WinOffset, scale);
            RefreshElement(m_PushFX.m_UIImage, position, PushOffset, scale);
            RefreshElement(m_TransitionPush, position, TransitionPushOffset, scale);
            RefreshElement(m_TransitionWin, position, TransitionWinOffset, scale);
        }
    }
}
