/*
 * Drives the insurance wager label's win and lose effects, using three hidden flipbook images that
 * it adds to the UI scene and removes in Cleanup. A status change to Win plays an intro flipbook,
 * whose completion shows and plays the win flipbook. A status change to Lose hides the background,
 * scales the wager text out and plays the lose flipbook. When the last flipbook ends, all effects
 * are hidden and the label stays visible only if the status is Active. m_ActiveTransition holds
 * whichever flipbook is running so that a later status change can cancel it first.
 */
using System;
using ContentImporter;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Games.SDK.FX;
using static Dorvitro.Games.Blackjack.Game.Animation.TransitionAnimatorImage;

namespace Dorvitro.Games.Blackjack.Game
{
    public class InsuranceWagerLabel : BaseWagerLabel
    {
        private UIImage m_WinIntroFX;
        private UIImage m_WinFX;
        private UIImage m_LoseFX;
        /// <summary>
        /// The flipbook currently running in the win or lose chain, or null once
        /// OnTransitionFXComplete has cleared it.
        /// </summary>
        private AnimationInstance m_ActiveTransition;
        private readonly string c_ParentId = "uiHandWager";
        private readonly string c_WinIntroFXId = "uiHandValueLabel_fxStatusWin";
        private readonly string c_WinFXId = "uiHandWagerFXPlayer_Win";
        private readonly string c_LoseFXId = "uiHandWagerFXPlayer_Lose";
        /// <summary>
        /// A single settings object shared by every instance and by every flipbook this class
        /// plays.
        /// </summary>
        private static FXFlipbookAnimation s_TransitionAnimation = new FXFlipbookAnimation()
        {
            m_RestoreOriginalWhenComplete = false
        };
        /// <summary>
        /// The effect images start hidden and are added to the scene here, so they exist for the
        /// label's whole lifetime until Cleanup removes them.
        /// </summary>
        public InsuranceWagerLabel() : base()
        {
            m_WinIntroFX = UIImage.Create(c_WinIntroFXId);
            m_WinFX = UIImage.Create(c_WinFXId);
            m_LoseFX = UIImage.Create(c_LoseFXId);
            m_WinIntroFX.Visible = false;
            m_WinFX.Visible = false;
            m_LoseFX.Visible = false;
            Core.Instance.UI.AddElement(m_WinIntroFX);
            Core.Instance.UI.AddElement(m_WinFX);
            Core.Instance.UI.AddElement(m_LoseFX);
        }

        /// <summary>
        /// This is the second step of the win chain: the intro image gives way to the win image,
        /// and that flipbook's completion ends the chain.
        /// </summary>
        private void OnWinIntroFXComplete(AnimationInstance anim)
        {
            m_WinIntroFX.Visible = false;
            m_WinFX.Visible = true;
            m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_WinFX, InsuranceWagerLabel.s_TransitionAnimation,
                16f, 2, new Action<AnimationInstance>(this.OnTransitionFXComplete));
        }

        /// <summary>
        /// This is the end of both chains. It clears the handle so CancelTransition has nothing
        /// left to stop.
        /// </summary>
        private void OnTransitionFXComplete(AnimationInstance anim)
        {
            m_ActiveTransition = null;

            m_WinIntroFX.Visible = false;
            m_WinFX.Visible = false;
            m_LoseFX.Visible = false;
            // After a Win or Lose effect finishes, the label is hidden unless the status has moved
            // back to Active.
            Visible = CurrentStatus == Status.Active;
        }

        /// <summary>
        /// Each offset is the effect's layout position minus the parent's layout position. For
        /// example, an effect at (120, 40) under a parent at (100, 30) gives (20, 10), which
        /// RefreshElement applies relative to Position.
        /// </summary>
        private Vector2 WinIntroOffset
        {
            get
            {
                return (BlackjackGame.Instance.UI.GetLayoutDefinition(c_WinIntroFXId).m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition(c_ParentId).m_Position).Convert();
            }
        }

        private Vector2 WinOffset
        {
            get
            {
                return (BlackjackGame.Instance.UI.GetLayoutDefinition(c_WinFXId).m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition(c_ParentId).m_Position).Convert();
            }
        }

        private Vector2 LoseOffset
        {
            get
            {
                return (BlackjackGame.Instance.UI.GetLayoutDefinition(c_LoseFXId).m_Position - BlackjackGame.Instance.UI.GetLayoutDefinition(c_ParentId).m_Position).Convert();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            UIScene ui = Core.Instance.UI;
            ui.RemoveElement(m_WinIntroFX);
            ui.RemoveElement(m_WinFX);
            ui.RemoveElement(m_LoseFX);
        }
        /// <summary>
        /// The base call runs first, and then each effect is placed from the label's Position plus
        /// its own layout offset at the same scale.
        /// </summary>
        public override void RefreshVisuals(Vector2 position, float scale)
        {
            base.RefreshVisuals(position, scale);

            RefreshElement(m_WinIntroFX, Position, WinIntroOffset, scale);
            RefreshElement(m_WinFX, Position, WinOffset, scale);
            RefreshElement(m_LoseFX, Position, LoseOffset, scale);
        }

        protected override void OnCurrentStatusChanged()
        {
            // Cancelling first stops any chain left from an earlier status and hides all three
            // effects, so two chains never run at once. Statuses other than Win and Lose start
            // nothing after this.
            CancelTransition();

            if (CurrentStatus == Status.Win || CurrentStatus == Status.Lose)
            {
                if (CurrentStatus == Status.Win)
                {
                    m_WinIntroFX.Visible = true;
                    m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_WinIntroFX, InsuranceWagerLabel.s_TransitionAnimation,
                        16f, 0, new Action<AnimationInstance>(this.OnWinIntroFXComplete));
                    Core.Instance.Sound.PlaySoundFX("snd_win");
                }
                else
                {
                    // The lose path removes the label's own visuals while its flipbook plays. It
                    // runs at 24 frames per second, against 16 for the win flipbooks.
                    m_Background.Visible = false;
                    ScaleOutYAndHide(Id, m_WagerText, 0.4f, MonoGame.Extended.Tweening.EasingFunctions.SineIn);
                    m_LoseFX.Visible = true;
                    m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_LoseFX, InsuranceWagerLabel.s_TransitionAnimation,
                        24f, 0, new Action<AnimationInstance>(this.OnTransitionFXComplete));
                }
            }
        }
        protected override void CancelTransition()
        {
            base.CancelTransition();

            // The handle is null when nothing is running, for example after
            // OnTransitionFXComplete.
            if (m_ActiveTransition != null)
            {
                BlackjackGame.Instance.FX.CancelAnimation(ref m_ActiveTransition);
            }


            m_WinIntroFX.Visible = false;
            m_WinFX.Visible = false;
            m_LoseFX.Visible = false;
        }
        /// <summary>
        /// The effects are separate scene elements, so hiding the label does not hide them; they
        /// are hidden explicitly here.
        /// </summary>
        protected override void OnVisibleChanged()
        {
            base.OnVisibleChanged();
            if (Visible==false)
            {
                m_WinIntroFX.Visible = false;
                m_WinFX.Visible = false;
                m_LoseFX.Visible = false;
            }
        }
    }
}
