/*
 * Drives a WorldObject's world matrix from an FXSceneAnimation. Each Update samples the frames at
 * the interval and, if a blend target is set, lerps toward it once the interval passes the blend
 * start. It then adds the animation offset to the translation and writes the result to the target,
 * whose setter moves its UI element to match. End sets the final pose exactly and then fires the
 * callback.
 */
using System;
using System.Linq;
using System.Text;
using Dorvitro.Games.SDK.Scene;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.UI;
using Microsoft.Xna.Framework;
using ContentImporter;

namespace Dorvitro.Games.SDK.FX
{
    public class SceneAnimationInstance : AnimationInstance
    {
        private readonly FXSceneAnimation m_Anim;
        private readonly WorldObject m_Target;

        private readonly float m_Framerate;

        public override float GetDuration()
        {
            // Example: 48 frames at 24 fps last 2.
            return m_Anim.m_Frames.Count / m_Framerate;
        }

        public SceneAnimationInstance(
            FXSceneAnimation anim, 
            WorldObject target, 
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
            Matrix animTransform = m_Anim.SampleAnimation(interval);
            if ( m_Anim.UseBlending() )
            {
                // The blend weight goes from 0 at the start interval to 1 at interval 1. Example:
                // with a start of 0.75, interval 0.875 gives 0.125 / 0.25 = 0.5. Intervals before
                // the start go below 0 and are clamped to 0.
                float blendPercent = interval - m_Anim.m_BlendStartInterval;
                blendPercent = blendPercent / (1.0f - m_Anim.m_BlendStartInterval);
                blendPercent = Math.Min(Math.Max(blendPercent, 0.0f), 1.0f);

                animTransform = Matrix.Lerp(
                    animTransform,
                    m_Anim.m_BlendTarget.Value,
                    blendPercent
                    );
            }

            // The offset is added after blending, so it shifts both the sampled frames and the
            // blend target.
            animTransform.Translation += m_Anim.m_AnimOffset;
            m_Target.WorldMat = animTransform;
        }

        public override void End()
        {
            // When blending, the end pose is the blend target plus the offset, as in Update.
            Matrix endTransform;
            if (m_Anim.m_BlendTarget.HasValue)
            {
                endTransform = m_Anim.m_BlendTarget.Value;
                endTransform.Translation += m_Anim.m_AnimOffset;
            }
            else
            {
                // Without blending, the final pose is the last frame, which the list must contain.
                endTransform = AssetUtils.Convert(m_Anim.m_Frames[m_Anim.m_Frames.Count - 1].WorldMat);
                endTransform.Translation += m_Anim.m_AnimOffset;
            }

            m_Target.WorldMat = endTransform;
            
            if (m_CompletionCallback != null)
                m_CompletionCallback(this);
        }
    }
}
