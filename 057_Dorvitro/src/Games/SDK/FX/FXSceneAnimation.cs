/*
 * Holds baked transform frames for a scene object. SampleAnimation reads them by a clamped 0–1
 * interval and blends linearly between the two frames around that point. The blend target, start
 * interval and mask are set together by SetBlendTarget, and SceneAnimationInstance reads them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared.SDK.Asset;

namespace Dorvitro.Games.SDK.FX
{
    public class FXSceneAnimation
    {
        /// <summary>
        /// Bit flags; values can be combined with |.
        /// </summary>
        public enum BlendType
        {
            Scale = 0x1,
            Rotation = 0x2,
            Position = 0x4,
            /// <summary>
            /// All three flags together.
            /// </summary>
            SPAN = Scale | Rotation | Position
        }

        public List<ContentImporter.SceneTransformLayout> m_Frames;

        public Vector3 m_AnimOffset = Vector3.Zero;

        public Matrix? m_BlendTarget;
        public float m_BlendStartInterval;
        public BlendType m_BlendMask;

        public void SetBlendTarget(Matrix target, float startInterval, BlendType mask)
        {
            m_BlendTarget = target;
            m_BlendStartInterval = startInterval;
            m_BlendMask = mask;
        }

        public bool UseBlending()
        {
            return m_BlendTarget.HasValue;
        }

        public Matrix SampleAnimation(float interval)
        {
            // Clamp
            if (interval < 0) interval = 0;
            else if (interval > 1) interval = 1;

            // Example: with 5 frames, interval 0.6 gives 2.4, so frames 2 and 3 are blended by
            // 0.4. The list needs at least one frame.
            float arrIndexF = (m_Frames.Count - 1) * interval;

            int idx0 = (int)arrIndexF;
            int idx1 = idx0 + 1;

            if (idx1 < m_Frames.Count)
            {
                float lerpVal = arrIndexF - idx0;
                return Matrix.Lerp(AssetUtils.Convert(m_Frames[idx0].WorldMat), AssetUtils.Convert(m_Frames[idx1].WorldMat), lerpVal);
            }
            else
            {
                // At interval 1 the index is the last frame, which is returned as is.
                return AssetUtils.Convert(m_Frames[idx0].WorldMat);
            }
        }
    }
}
