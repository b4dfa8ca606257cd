/*
 * Base for timed animations run by FXManager: a subclass reports its duration, gets Update calls
 * with the playthrough index and a 0–1 interval, and runs End when finished.
 */
using System;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;

namespace Dorvitro.Games.SDK.FX
{
    public abstract class AnimationInstance
    {
        /// <summary>
        /// While true, FXManager pushes the start and end times forward each frame instead of
        /// updating.
        /// </summary>
        public bool m_IsPaused = false;

        /// <summary>
        /// Negative loops forever; otherwise the animation plays loopCount + 1 times.
        /// </summary>
        public readonly int m_LoopCount;
        public readonly Action<AnimationInstance> m_CompletionCallback;

        public abstract float GetDuration();
        public abstract void Update(int playthrough, float interval);
        public abstract void End();

        public AnimationInstance(
            int loopCount,
            Action<AnimationInstance> completionCallback)
        {
            m_LoopCount = loopCount;
            m_CompletionCallback = completionCallback;
        }
    }
}
