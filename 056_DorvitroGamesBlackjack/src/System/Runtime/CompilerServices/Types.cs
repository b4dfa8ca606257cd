/*
 * Supplies a set of Blackjack UI and animation helpers, plus the compiler marker type
 * `IsExternalInit`, which lets init-only setters and records compile on targets that lack it.
 * `TemplateChipClickFX` and `FXStatusLabel` each own `UIImage` elements that they add to and
 * remove from the game UI, and `FXStatusLabel` hides its image by squashing its Y scale through a
 * tween. `TransitionAnimatorImage` builds scale, move and rotate tweens and files every one of
 * them under a caller-chosen string id in one static dictionary. Its completion handlers prune
 * that dictionary, and `StopTweensByID` cancels a whole group at once. The file ends with hand and
 * camera enums, transition data structs and the phase interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Module.CardGame;
using App = Dorvitro.Games.SDK.App;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Reserved to be used by the compiler for tracking metadata.
    /// This class should not be used by developers in source code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}

namespace Dorvitro.Games.Blackjack.Game.Templates
{
    /// <summary>
    /// Wraps one glow image, either the placard glow or the chip glow, and never both, because
    /// `Create` fills only the field its flag selects.
    /// </summary>
    public class TemplateChipClickFX
    {
        public UIImage? m_GlowChip;
        public UIImage? m_GlowPlackard;

        /// <summary>
        /// Private, so every instance comes from `Create`, which adds the image to the UI.
        /// </summary>
        private TemplateChipClickFX()
        {
        }

        /// <summary>
        /// Both images get the same offset, and each is null-checked so this works whichever one
        /// `Create` made. The offset scales with the reference scale: at 2 it is (0, -10).
        /// </summary>
        public void SetPosition(Vector2 position)
        {
            Vector2 offset = new Vector2(0, -5 * App.Core.ReferenceScale);
            if (m_GlowChip != null)
            {
                m_GlowChip.Position = position + offset;
            }

            if (m_GlowPlackard != null)
            {
                m_GlowPlackard.Position = position + offset;
            }
        }

        /// <summary>
        /// Removes leftover glow elements by their fixed names from `App.Core.Instance.UI`.
        /// `Create` later adds images with these same names to `BlackjackGame.Instance.UI`.
        /// </summary>
        public static void InitializeUI()
        {
            var ui = App.Core.Instance.UI;
            ui.RemoveElementByName("fx_Bet_Glow_Plackard");
            ui.RemoveElementByName("fx_Bet_Glow_Chip");
        }

        /// <summary>
        /// `buttonZ` is accepted but not read here. The new image is added to the UI and made
        /// visible straight away.
        /// </summary>
        public static TemplateChipClickFX Create(bool isPlackard, int buttonZ)
        {
            var newFX = new TemplateChipClickFX();
            var ui = BlackjackGame.Instance.UI;
            if (isPlackard)
            {
                newFX.m_GlowPlackard = UIImage.Create("fx_Bet_Glow_Plackard");
                ui.AddElement(newFX.m_GlowPlackard);
                newFX.m_GlowPlackard.Visible = true;
            }
            else
            {
                newFX.m_GlowChip = UIImage.Create("fx_Bet_Glow_Chip");
                ui.AddElement(newFX.m_GlowChip);
                newFX.m_GlowChip.Visible = true;
            }

            return newFX;
        }

        /// <summary>
        /// Removes the image chosen by `isPlackard`, so the flag should match the one given to
        /// `Create`.
        /// </summary>
        public void StopGlowFX(bool isPlackard)
        {
            var ui = BlackjackGame.Instance.UI;
            if (isPlackard)
            {
                ui.RemoveElement(m_GlowPlackard);
            }
            else
            {
                ui.RemoveElement(m_GlowChip);
            }
        }
    }
}

namespace Dorvitro.Games.Blackjack.Game.FX
{
    /// <summary>
    /// Shows or hides one status image. A hide animates the Y scale down to 0 before the image is
    /// set invisible, while a show is immediate.
    /// </summary>
    internal class FXStatusLabel
    {
        /// <summary>
        /// Holds the running hide tween, if any. A non-null value with `m_Visible` false means a
        /// hide is still animating.
        /// </summary>
        private Tween? m_VisibleTween = null;
        /// <summary>
        /// Holds the logical state, which can be false while the image is still drawn during the
        /// hide tween.
        /// </summary>
        private bool m_Visible = false;

        public UIImage m_UIImage;

        /// <summary>
        /// Gives the hide animation's length in seconds.
        /// </summary>
        private const float AimOutDuration = 0.1f;

        /// <summary>
        /// The image starts hidden and is owned by the UI until `Cleanup` removes it.
        /// </summary>
        public FXStatusLabel(string imageName)
        {
            m_UIImage = UIImage.Create(imageName);
            m_UIImage.Visible = false;
            BlackjackGame.Instance.UI.AddElement(m_UIImage);
        }

        public void Cleanup()
        {
            BlackjackGame.Instance.UI.RemoveElement(m_UIImage);
        }

        /// <summary>
        /// Changes visibility with no animation and cancels any hide tween first so its end handler
        /// cannot hide the image later.
        /// </summary>
        public void SetVisibleInstant(bool visible)
        {
            if (m_Visible != visible)
            {
                if (m_VisibleTween != null)
                {
                    m_VisibleTween.Cancel();
                    m_VisibleTween = null;
                }

                m_Visible = visible;
                var ui = BlackjackGame.Instance.UI;
                m_UIImage.Visible = m_Visible;
            }
            else if (!m_Visible && m_VisibleTween != null)
            {
                m_VisibleTween.Cancel();
                m_VisibleTween = null;
                m_UIImage.Scale = m_UIImage.InitialScale;
                m_Visible = visible;
                m_UIImage.Visible = false;
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                // Setting the current value again does nothing, so a repeated hide does not
                // restart the tween.
                if (m_Visible != value)
                {
                    m_Visible = value;

                    if (m_Visible)
                    {
                        // A show during a running hide cancels it and restores the scale. Without
                        // this, the tween's end handler would hide the image again.
                        if (m_VisibleTween != null)
                        {
                            m_VisibleTween.Cancel();
                            m_VisibleTween = null;
                            m_UIImage.Scale = m_UIImage.InitialScale;
                        }

                        m_UIImage.Visible = m_Visible;
                    }
                    else
                    {
                        // Keeps X and tweens only Y to 0. The image stays visible until
                        // `HideComplete` runs.
                        Vector2 goalScale = m_UIImage.Scale;
                        goalScale.Y = 0;
                        m_VisibleTween = App.Core.Instance.FX.Tweener.TweenTo(m_UIImage, a => m_UIImage.Scale, goalScale, AimOutDuration, 0f)
                            .Easing(EasingFunctions.SineIn)
                            .OnEnd((t) => HideComplete(t)); ;
                    }
                }
            }
        }

        /// <summary>
        /// Restores `InitialScale` so the next show starts at full size, then hides the image.
        /// </summary>
        private void HideComplete(Tween t)
        {
            m_VisibleTween = null;
            m_UIImage.Scale = m_UIImage.InitialScale;
            m_UIImage.Visible = false;
        }
    }
}

namespace Dorvitro.Games.Blackjack.Game.Animation
{
    /// <summary>
    /// Each method here starts one tween on an element, registers it under `id`, and on completion
    /// unregisters it and runs the optional callback.
    /// </summary>
    public static class TransitionAnimatorImage
    {
        public static void ScaleIn(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            // cache scale
            Vector2 desiredScale = image.InitialScale;
            // Forces the start scale to zero so the tween grows from nothing to `InitialScale`,
            // whatever scale the image had before.
            image.Scale = new Vector2(0f, 0f);
            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        /// <summary>
        /// Shrinks from the current scale to zero, and `TweenOutHideComplete` then sets the element
        /// invisible.
        /// </summary>
        public static void ScaleOutAndHide(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            Vector2 desiredScale = new Vector2(0, 0);

            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenOutHideComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        public static void ScaleInY(string id, UIElement image, float duration, float goalScale, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            // Both axes scale by `goalScale`, not just Y. With `InitialScale` (1,1) and
            // `goalScale` 1.2, X tweens 1→1.2 while Y grows 0→1.2.
            Vector2 desiredScale = image.InitialScale * goalScale;
            image.Scale = new Vector2(image.InitialScale.X, 0f);
            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        public static void ScaleInX(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            // cache scale
            Vector2 desiredScale = image.InitialScale;
            // Starts at zero width and keeps the initial height, so the element unrolls
            // horizontally.
            image.Scale = new Vector2(0f, image.InitialScale.Y);
            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        public static void ScalePulse(string id, UIElement image, float magnitude, float duration, Func<float, float> easing, float delay = 0)
        {
            // With magnitude 0.1 the element swings between its current scale and 1.1×
            // `InitialScale`. It has no end handler and repeats forever, so only `StopTweensByID`
            // removes it from the lookup.
            Vector2 desiredScale = image.InitialScale * (1 + magnitude);
            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .AutoReverse()
                .RepeatForever();
            AddLookup(id, scaleTween);
        }

        public static void ScaleOutYAndHide(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            Vector2 desiredScale = new Vector2(image.InitialScale.X, 0);

            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenOutHideComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        public static void ScaleOutXAndHide(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0f, Action<UIElement>? callback = null)
        {
            Vector2 desiredScale = new Vector2(0, image.InitialScale.Y);

            var scaleTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Scale, desiredScale, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenOutHideComplete(image, _t, callback));
            AddLookup(id, scaleTween);
        }

        public static void MoveToPosition(string id, UIElement image, Vector2 pos, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            var moveTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Position, pos, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenComplete(image, _t, callback));
            AddLookup(id, moveTween);
        }

        /// <summary>
        /// Rises from just below the bottom of the display to InitialPosition.
        /// </summary>
        public static void MoveUpFromBottem(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            // Places the element one full height below the display's bottom edge, so it starts out
            // of view before rising.
            image.Position = new Vector2(image.InitialPosition.X, App.Core.DisplayHeight + image.Size.Y);
            MoveToPosition(id, image, image.InitialPosition, duration, easing, delay, callback);
        }

        /// <summary>
        /// Sinks below the bottom of the display and hides; InitialPosition is kept for the next
        /// MoveUpFromBottem.
        /// </summary>
        public static void MoveOutFromBottem(string id, UIElement image, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            // Targets the same off-screen point that `MoveUpFromBottem` starts from.
            var pos = new Vector2(image.InitialPosition.X, App.Core.DisplayHeight + image.Size.Y);
            MoveToPositionAndHide(id, image, pos, duration, easing, delay, callback);
        }

        public static void MoveToPositionAndHide(string id, UIElement image, Vector2 pos, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            var moveTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Position, pos, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenOutHideComplete(image, _t, callback));
            AddLookup(id, moveTween);
        }

        public static void RotateToPosition(string id, UIElement image, float rotation, float duration, Func<float, float> easing, float delay = 0, Action<UIElement>? callback = null)
        {
            var rotateTween = App.Core.Instance.FX.Tweener.TweenTo(image, a => image.Rotation, rotation, duration, delay)
                .Easing(easing)
                .OnEnd(_t => TweenComplete(image, _t, callback));
            AddLookup(id, rotateTween);
        }

        /// <summary>
        /// Maps a caller-chosen id to every live tween started under it. Several tweens can share
        /// one id.
        /// </summary>
        private static Dictionary<string, List<Tween>> m_TweenLookup = new Dictionary<string, List<Tween>>();

        public static void StopTweensByID(string id)
        {
            _ = m_TweenLookup.TryGetValue(id, out List<Tween>? tweens);
            if (tweens != null)
            {
                // Iterates a copy, so completion handlers that call `RemoveTween` on this list
                // cannot disturb the loop.
                Tween[] toStop = tweens.ToArray();
                for (int i = 0; i < toStop.Length; i++)
                {
                    toStop[i].CancelAndComplete();
                }

                // Removing a key that completion already removed just returns false, so this is
                // harmless.
                m_TweenLookup.Remove(id);
            }
        }

        // Find id of given tween, cleanup
        private static void RemoveTween(Tween t)
        {
            // Records a key whose list became empty and removes it after the loop, because
            // removing a dictionary entry during enumeration would throw. If several lists are
            // empty, only the last one seen is removed.
            string match = string.Empty;
            foreach (var kvp in m_TweenLookup)
            {
                if (kvp.Value.Contains(t))
                {
                    kvp.Value.Remove(t);
                }

                if (kvp.Value.Count == 0)
                {
                    match = kvp.Key;
                }
            }

            if (match != string.Empty)
            {
                m_TweenLookup.Remove(match);
            }
        }

        private static void AddLookup(string id, Tween tween)
        {
            // The first tween for an id creates its list, and later ones are appended.
            if (m_TweenLookup.ContainsKey(id))
            {
                m_TweenLookup[id].Add(tween);
            }
            else
            {
                m_TweenLookup.Add(id, new List<Tween>());
                m_TweenLookup[id].Add(tween);
            }
        }

        private static void TweenComplete(UIElement image, Tween t, Action<UIElement>? callback)
        {
            // The tween leaves the lookup before the callback runs, so a callback that starts new
            // tweens under the same id gets a fresh entry.
            RemoveTween(t);
            if (callback != null)
            {
                callback(image);
            }
        }

        private static void TweenOutHideComplete(UIElement image, Tween t, Action<UIElement>? callback)
        {
            RemoveTween(t);
            // Hides the element after its out-animation so it no longer shows at zero scale or
            // off-screen.
            image.Visible = false;
            if (callback != null)
            {
                callback(image);
            }
        }
    }
}

namespace Dorvitro.Games.Blackjack.Game
{
    /// <summary>
    /// Gives the state of one Blackjack hand.
    /// </summary>
    public enum HandStatus
    {
        playing,
        playable,
        stood,
        busted,
        blackjack,
        evenMoney,
        surrendered,
    }

    /// <summary>
    /// Lists the camera setups: betting, normal play, and one for each hand of a split.
    /// </summary>
    public enum CameraState
    {
        Bet,
        Play,
        Split1,
        Split2
    }
}

namespace Dorvitro.Games.Blackjack.Game
{
    namespace Transitions
    {
        /// <summary>
        /// Implemented by transitions that can be stopped early.
        /// </summary>
        public interface ITransition
        {
            void CancelTransition();
        }

        /// <summary>
        /// Pairs a player hand with the cards newly added to it during a transition.
        /// </summary>
        public struct HandTransitionData
        {
            public BlackjackPlayerHand m_Hand;
            public List<CardInPlay> m_NewCards;
        }

        /// <summary>
        /// Bundles a card in play with its animation instance, animation type and goal transform.
        /// </summary>
        public struct CardAnimationData
        {
            public CardInPlay m_CardInPlay;
            public global::Dorvitro.Games.SDK.FX.AnimationInstance m_Animation;
            public TransitionCard.CardAnimationType m_AnimType;
            public Matrix m_Goal;
        }
    }
}

namespace Dorvitro.Games.Blackjack.Game
{
    /// <summary>
    /// Holds a camera position and the point it looks at.
    /// </summary>
    public struct CameraData
    {
        public Vector3 m_Position;
        public Vector3 m_Target;
    }
}

namespace Dorvitro.Games.Blackjack.Phase
{
    /// <summary>
    /// Adds a per-frame update to the base game phase, plus a method that maps the true balance to
    /// another float value.
    /// </summary>
    public interface IBlackjackGamePhase : IGamePhase
    {
        void UpdatePhase(float currentTime);
        float ModifyGameBalance(float trueBalance);
    }
}
