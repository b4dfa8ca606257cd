/*
 * Applies UI layout frames from an FXUIAnimation to a UIImage. Update samples the frames at the
 * interval and applies the transform. End applies the last frame exactly and then fires the
 * callback.
 */
using System;
using Dorvitro.Games.SDK.UI;
using Shared.SDK.Asset;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ContentImporter;

namespace Dorvitro.Games.SDK.FX
{
    public class UIAnimationInstance : AnimationInstance
    {
        private readonly FXUIAnimation m_Anim;
        private readonly UIImage m_Target;

        private readonly float m_Framerate;

        public override float GetDuration()
        {
            // Example: 12 frames at 24 fps last 0.5.
            return m_Anim.m_Frames.Count / m_Framerate;
        }

        public UIAnimationInstance(
            FXUIAnimation anim, 
            UIImage target, 
            float framerate, 
            int loopCount, 
            Action<AnimationInstance> completionCallback)
            : base(loopCount, completionCallback)
        {
            m_Anim = anim;
            m_Target = target;
            m_Framerate = framerate;
        }

        public override void Update(int playthrough, float interval)
        {
            UITransformLayout transform = m_Anim.SampleAnimation(interval);
            m_Target.ApplyTransform(transform);
        }

        public override void End()
        {
            // Makes the final layout exact even if the last Update landed short of interval 1; an
            // empty frame list throws here.
            m_Target.ApplyTransform(m_Anim.m_Frames[m_Anim.m_Frames.Count-1]);
            
            if (m_CompletionCallback != null)
                m_CompletionCallback(this);
        }
    }
}
