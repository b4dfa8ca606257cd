/*
 * Settings for a sprite-sheet animation: an optional replacement image, an optional first frame,
 * and whether to restore the original afterwards.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dorvitro.Games.SDK.FX
{
    public class FXFlipbookAnimation
    {
        public string m_AnimationImage;
        public Rectangle? m_AnimationFirstFrame;

        public bool m_RestoreOriginalWhenComplete = true;
    };
}
