/*
 * Schedules timed animations and runs them each frame, and owns a Tweener that it advances after
 * them. Each Play method builds an instance and puts it in a queue. Update then turns queued
 * instances into PlayingAnimation records stamped with that frame's time, drops any cancelled
 * ones, and ticks the rest. A PlayingAnimation turns elapsed time into a playthrough count and a
 * 0–1 interval, and calls End once a finite run is over. The queues let a completion callback
 * start or cancel animations while the playing list is being walked: the change lands on the next
 * Update.
 */
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Games.SDK.UI;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoGame.Extended.Tweening;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.SDK.FX
{
    public class FXManager
    {
        // Tweener
        public Tweener Tweener { get; private set; }

        // Animations
        public bool AnimationEnabled { get; set; }

        public FXManager()
        {
            Tweener = new Tweener();
        }

        public void Startup()
        {

        }

        public void Shutdown()
        {

        }

        /// <summary>
        /// The default loop count of -1 makes the wait repeat forever and never fire its callback.
        /// </summary>
        public FXWaitAnimationInstance PlayAnimationWait(
            float duration,
            int loopCount = -1,
            Action<AnimationInstance> completionCallback = null)
        {
            var anim = new FXWaitAnimationInstance(
                duration,
                loopCount,
                completionCallback);

            m_QueuedAnimations.Add(anim);
            return anim;
        }

        public UIAnimationInstance PlayAnimationUI(
            FXUIAnimation anim,
            UIImage target,
            float framerate = 24,
            int loopCount = 0,
            Action<AnimationInstance> completionCallback = null)
        {
            var animInstance = new UIAnimationInstance(
                anim,
                target,
                framerate,
                loopCount,
                completionCallback);

            m_QueuedAnimations.Add(animInstance);
            return animInstance;
        }

        public SceneAnimationInstance PlayAnimation(
            FXSceneAnimation anim,
            WorldObject target,
            float framerate = 24,
            int loopCount = 0,
            Action<AnimationInstance> completionCallback = null)
        {
            var animInstance = new SceneAnimationInstance(
                anim, 
                target,
                framerate,
                loopCount,
                completionCallback);

            m_QueuedAnimations.Add(animInstance);
            return animInstance;
        }

        public MeshSwapAnimationInstance PlayMeshSwapAnimation(
            WorldObject target,
            FXMeshSwapAnimation anim,
            float framerate = 24,
            int loopCount = 0,
            Action<AnimationInstance> completionCallback = null)
        {
            var animInstance = new MeshSwapAnimationInstance(
                target,
                anim,
                framerate,
                loopCount,
                completionCallback);

            m_QueuedAnimations.Add(animInstance);
            return animInstance;
        }

        public FlipbookAnimationInstance PlayFlipbookAnimation(
            UIImage target,
            FXFlipbookAnimation anim,
            float framerate = 24,
            int loopCount = 0,
            Action<AnimationInstance> completionCallback = null)
        {
            var animInstance = new FlipbookAnimationInstance(
                target,
                anim,
                framerate,
                loopCount,
                completionCallback);

            m_QueuedAnimations.Add(animInstance);
            return animInstance;
        }

        /// <summary>
        /// A queued instance is dropped. A playing one is first shown at its final pose and then
        /// removed on the next Update. End is not called here, so the completion callback does not
        /// fire.
        /// </summary>
        public void CancelAnimation(ref AnimationInstance animation)
        {
            m_QueuedAnimations.Remove(animation);

            for (int i = 0; i < m_PlayingAnimations.Count; ++i)
            {
                PlayingAnimation anim = m_PlayingAnimations[i];
                if (anim.m_AnimInstance == animation)
                {
                    anim.InterruptAnimation();
                    m_QueuedDeleteAnimations.Add(anim);
                    break;
                }
            }
        }

        private List<AnimationInstance> m_QueuedAnimations = new List<AnimationInstance>();

        /// <summary>
        /// Timing record for one running instance; times are in the same units as the currentTime
        /// passed to Update.
        /// </summary>
        private class PlayingAnimation
        {
            public AnimationInstance m_AnimInstance;

            public float m_AnimDuration;
            public float m_StartTime;
            public float m_EndTime;

            public PlayingAnimation(AnimationInstance animInstance, float currentTime, bool animationsEnabled)
            {
                m_AnimInstance = animInstance;
                m_AnimDuration = animInstance.GetDuration();

                m_StartTime = currentTime;
                // An end time of 0 marks an endless animation; Update only checks for completion
                // when the end time is positive.
                if (m_AnimInstance.m_LoopCount < 0)
                {
                    m_EndTime = 0.0f;
                }
                else
                {
                    // Example: a duration of 0.5 and a loop count of 2 make it end 1.5 after
                    // start.
                    m_EndTime = m_StartTime + (m_AnimDuration * (m_AnimInstance.m_LoopCount + 1));

                    // With animations turned off, scene, UI and mesh-swap animations jump to End.
                    // Flipbook and wait instances still run their full time.
                    if (!animationsEnabled && !(animInstance is FlipbookAnimationInstance) && !(animInstance is FXWaitAnimationInstance))
                    {
                        // Ends the animation on its first update
                        m_EndTime = 0.0001f;
                    }
                }
            }

            public bool Update(float currentTime)
            {
                // Shifting both times by the frame delta keeps the elapsed and remaining time
                // frozen while paused.
                if (m_AnimInstance.m_IsPaused)
                {
                    m_StartTime += Core.DeltaTime;
                    if (m_EndTime > 0)
                    {
                        m_EndTime += Core.DeltaTime;
                    }
                    return true;
                }

                // Once a finite animation has run past its end time, this will return false
                if (m_EndTime > 0 && currentTime >= m_EndTime)
                {
                    m_AnimInstance.End();
                    return false;
                }

                float animTime = currentTime - m_StartTime;
                // Example: animTime 1.3 with a duration of 0.5 gives playthrough 2 and interval
                // 0.6.
                int playthrough = (int)(animTime / m_AnimDuration);
                float interval = (animTime % m_AnimDuration) / m_AnimDuration;

                m_AnimInstance.Update(playthrough, interval);
                return true;
            }

            public void InterruptAnimation()
            {
                // Shows the pose for the last loop at its end point, interval 1.
                m_AnimInstance.Update(m_AnimInstance.m_LoopCount, 1.0f);
            }
        }

        private List<PlayingAnimation> m_PlayingAnimations = new List<PlayingAnimation>();
        private List<PlayingAnimation> m_QueuedDeleteAnimations = new List<PlayingAnimation>();


        /// <summary>
        /// The order matters. New instances start at this frame's time, cancelled ones are removed
        /// before they can tick, and then each survivor is updated once.
        /// </summary>
        public void Update(float currentTime)
        {
            foreach (AnimationInstance animInstance in m_QueuedAnimations)
            {
                m_PlayingAnimations.Add(new PlayingAnimation(animInstance, currentTime, AnimationEnabled));
            }
            m_QueuedAnimations.Clear();

            foreach (PlayingAnimation animation in m_QueuedDeleteAnimations)
            {
                m_PlayingAnimations.Remove(animation);
            }
            m_QueuedDeleteAnimations.Clear();

            {
                // The index only moves on when nothing is removed, because RemoveAt shifts the
                // later items down.
                for (int i = 0; i < m_PlayingAnimations.Count;)
                {
                    if (!m_PlayingAnimations[i].Update(currentTime))
                    {
                        // End has already run inside PlayingAnimation.Update by the time it
                        // returns false.
                        m_PlayingAnimations.RemoveAt(i);
                    }
                    else
                    {
                        ++i;
                    }
                }

                // The Tweener advances by Core.DeltaTime, not by the currentTime argument.
                Tweener.Update(Core.DeltaTime);
            }
        }
    }
}
