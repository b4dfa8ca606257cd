/*
 * An animation that is only a timer: it has a fixed duration, does nothing each frame, and fires
 * the completion callback in End, so FXManager can run a callback after a delay.
 */
using System;

using Shared.SDK.Asset;

namespace Dorvitro.Games.SDK.FX
{
    public class FXWaitAnimationInstance : AnimationInstance
    {
        private readonly float m_Duration;

        public override float GetDuration()
        {
            return m_Duration;
        }

        public FXWaitAnimationInstance(
            float duration,
            int loopCount,
            Action<AnimationInstance> completionCallback)
            : base(loopCount, completionCallback)
        {
            m_Duration = duration;
        }

        /// <summary>
        /// Only elapsed time matters, so there is nothing to apply each frame.
        /// </summary>
        public override void Update(int playthrough, float interval)
        {
        }

        public override void End()
        {
            if (m_CompletionCallback != null)
                m_CompletionCallback(this);
        }
    }
}
