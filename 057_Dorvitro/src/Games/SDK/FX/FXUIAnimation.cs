/*
 * Samples a list of UI layout frames by a clamped 0–1 interval, blending the two frames around
 * that point with the layout's own Lerp.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Shared.SDK.Asset;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ContentImporter;

namespace Dorvitro.Games.SDK.FX
{
    public class FXUIAnimation
    {
        public List<UIObjectLayout> m_Frames;

        public UITransformLayout SampleAnimation(float interval)
        {
            // Clamp
            if (interval < 0) interval = 0;
            else if (interval > 1) interval = 1;

            // Example: with 3 frames, interval 0.75 gives 1.5, halfway between frames 1 and 2.
            float arrIndexF = (m_Frames.Count - 1) * interval;

            int idx0 = (int)arrIndexF;
            int idx1 = idx0 + 1;

            if (idx1 < m_Frames.Count)
            {
                float lerpVal = arrIndexF - idx0;
                return m_Frames[idx0].Lerp(m_Frames[idx1], lerpVal);
            }
            else
            {
                // At interval 1 the index is the last frame, which is returned without blending;
                // an empty list throws.
                return m_Frames[idx0];
            }
        }
    }
}
