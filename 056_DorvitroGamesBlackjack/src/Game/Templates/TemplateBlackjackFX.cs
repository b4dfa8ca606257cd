/*
 * Plays a one-shot blackjack banner built from three UI images: an intro image, a background and a
 * suits layer. Create loads the images and adds them to the game UI. Setting Visible to true shows
 * only the intro image and runs its flipbook. A chain of callbacks then swaps in the background
 * and suits, sweeps the suits out, holds for 0.7 seconds, collapses both layers and hides all
 * three. Changing Visible during the sequence cancels the tracked flipbook and tweens and bumps a
 * generation counter, so a pending hold callback from the old run does nothing.
 */
using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Game.Animation;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Game.Templates
{
    public class TemplateBlackjackFX
    {
        public UIImage m_BlackjackAnimIn;
        public UIImage m_BlackjackBackground;
        public UIImage m_BlackjackSuits;

        /// <summary>
        /// Intro flipbook that Visible cancels; it is set to null when the flipbook completes. The
        /// suits flipbook started in AnimInP1Finish is not stored here, so Visible never cancels
        /// it.
        /// </summary>
        private AnimationInstance m_ActiveTransition = null;
        /// <summary>
        /// Suits position relative to the background, taken once in Create. AnimInP1Finish always
        /// sweeps the suits back to this offset, whatever the Position setter did since.
        /// </summary>
        private Vector2 m_BlackjackSuitsOffset;
        /// <summary>
        /// Incremented on every Visible change. OnAnimInFinish captures it, so a delayed anim-out
        /// starts only if no change happened during the hold.
        /// </summary>
        private int m_ShowGeneration = 0;
        private Tween m_SuitsTween = null;
        private Tween m_SuitsScaleTween = null;
        private Tween m_BackgroundTween = null;

        public Vector2 Position 
        { 
            get 
            { 
                return m_BlackjackBackground.Position; 
            } 
            set 
            { 
                // The current offset is measured before anything moves, so the suits keep their
                // placement relative to the background. The intro image is placed exactly on the
                // background's position.
                Vector2 offset = m_BlackjackSuits.Position - m_BlackjackBackground.Position;
                m_BlackjackBackground.Position = value;
                m_BlackjackAnimIn.Position = value;
                m_BlackjackSuits.Position = m_BlackjackBackground.Position + offset;
            } 
        }


        /// <summary>
        /// Changes only through the Visible setter. The automatic anim-out leaves it true, so
        /// replaying the banner takes setting it to false and then back to true.
        /// </summary>
        bool m_Visible = true;

		/// <summary>
		/// Private, so instances come only from Create, which fills the image fields.
		/// </summary>
		private TemplateBlackjackFX()
        {
        }

        public void Cleanup()
        {
            BlackjackGame.Instance.UI.RemoveElement(m_BlackjackBackground);
            BlackjackGame.Instance.UI.RemoveElement(m_BlackjackAnimIn);
            BlackjackGame.Instance.UI.RemoveElement(m_BlackjackSuits);
        }

        /// <summary>
        /// One static flipbook configuration, shared by every instance and used for both the intro
        /// and the suits flipbooks.
        /// </summary>
        static FXFlipbookAnimation s_TransitionAnimation = new FXFlipbookAnimation ()
        {
            m_RestoreOriginalWhenComplete = false
        };

        /// <summary>
        /// Removes any core scene elements carrying the three image names. Create later builds its
        /// own images under the same names.
        /// </summary>
        public static void InitializeUI()
        {
            var scene = SDK.App.Core.Instance.UI;
            scene.RemoveElementByName("uiHandValueLabel_Blackjack");
            scene.RemoveElementByName("uiHandValueLabel_BlackjackAnim");
            scene.RemoveElementByName("uiHandValueLabel_BlackjackSuits");
        }

        public static TemplateBlackjackFX Create()
        {
            TemplateBlackjackFX template = new TemplateBlackjackFX();

            template.m_BlackjackBackground = UIImage.Create("uiHandValueLabel_Blackjack");
            template.m_BlackjackAnimIn = UIImage.Create("uiHandValueLabel_BlackjackAnim");
            template.m_BlackjackSuits = UIImage.Create("uiHandValueLabel_BlackjackSuits");
            template.m_BlackjackSuitsOffset = template.m_BlackjackSuits.Position - template.m_BlackjackBackground.Position;

            BlackjackGame.Instance.UI.AddElement(template.m_BlackjackBackground);
            BlackjackGame.Instance.UI.AddElement(template.m_BlackjackAnimIn);
            BlackjackGame.Instance.UI.AddElement(template.m_BlackjackSuits);

            return template;
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                if (m_Visible != value)
                {
          
                    // Everything the previous run tracks is cancelled before the new state is
                    // applied.
                    if (m_ActiveTransition != null)
                    {
                        BlackjackGame.Instance.FX.CancelAnimation(ref m_ActiveTransition);
                    }

                    m_ShowGeneration++;
                    m_SuitsTween?.Cancel();
                    m_SuitsScaleTween?.Cancel();
                    m_BackgroundTween?.Cancel();

                    m_Visible = value;
                    RefreshVisuals ();
             
                }
            }
        }

        void RefreshVisuals()
        {
            if (!m_Visible)
            {
                m_BlackjackAnimIn.Visible = false;
                m_BlackjackBackground.Visible = false;
                m_BlackjackSuits.Visible = false;
            }
            else
            {
                m_BlackjackAnimIn.Visible = true;
                m_BlackjackBackground.Visible = false;
                m_BlackjackSuits.Visible = false;

                // Completion of this flipbook drives the rest of the sequence through
                // AnimInP1Finish.
                m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_BlackjackAnimIn, s_TransitionAnimation, 24, 0, AnimInP1Finish);
            }
        }

        private void AnimInP1Finish(AnimationInstance anim)
        {
            m_ActiveTransition = null;
            m_BlackjackAnimIn.Visible = false;
            m_BlackjackBackground.Visible = true;
            m_BlackjackSuits.Visible = true;

            //Anim in P2.

            BlackjackGame.Instance.FX.PlayFlipbookAnimation(m_BlackjackSuits, s_TransitionAnimation, 24, 10, null);
            // Scales are reset because an earlier anim-out leaves both images with a Y scale of
            // zero.
            m_BlackjackSuits.Scale = m_BlackjackSuits.InitialScale;
            m_BlackjackBackground.Scale = m_BlackjackBackground.InitialScale;

            Vector2 sweepEndPosition = m_BlackjackBackground.Position + m_BlackjackSuitsOffset;

            // The suits start stacked on the background and slide out to the stored offset over
            // 0.16 s.
            m_BlackjackSuits.Position = m_BlackjackBackground.Position;
            m_SuitsTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(m_BlackjackSuits, x => m_BlackjackSuits.Position, sweepEndPosition, 0.16f).Easing(EasingFunctions.SineOut).OnEnd(OnAnimInFinish);
        }

        private void OnAnimInFinish(Tween tween)
        {
            int generation = m_ShowGeneration;
            // If Visible changes within the 0.7 s wait, the captured generation no longer matches
            // and the anim-out is skipped.
            SDK.App.Core.Instance.FX.PlayAnimationWait(0.70f, 0, anim => { if (generation == m_ShowGeneration) StartAnimOut(anim); });
        }

        private void StartAnimOut(AnimationInstance anim)
        {
            // The anim-out squashes the suits' Y scale to zero while sliding them back onto the
            // background, both over 0.10 s. Only the position tween's end continues the chain.
            Vector2 targetScale = m_BlackjackSuits.Scale;
            targetScale.Y = 0.0f;

            m_SuitsScaleTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(m_BlackjackSuits, x => m_BlackjackSuits.Scale, targetScale, 0.10f);
            m_SuitsTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(m_BlackjackSuits, x => m_BlackjackSuits.Position, m_BlackjackBackground.Position, 0.10f).Easing(EasingFunctions.SineIn).OnEnd(AnimSuitsOut);
        }

        private void AnimSuitsOut(Tween tween)
        {
            m_BlackjackSuits.Visible = false;

            // The background then collapses vertically over 0.16 s, after which AnimOutComplete
            // hides all three images.
            Vector2 targetScale = m_BlackjackBackground.Scale;
            targetScale.Y = 0.0f;
            m_BackgroundTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(m_BlackjackBackground, x => m_BlackjackBackground.Scale, targetScale, 0.16f).Easing(EasingFunctions.SineIn).OnEnd(AnimOutComplete);
        }

        private void AnimOutComplete(Tween tween)
        {
            m_BlackjackAnimIn.Visible = false;
            m_BlackjackBackground.Visible = false;
            m_BlackjackSuits.Visible = false;
        }

    }

}
