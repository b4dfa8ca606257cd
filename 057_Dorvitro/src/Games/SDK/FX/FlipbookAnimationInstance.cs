/*
 * Plays a sprite-sheet animation on a UI image by moving its source rectangle across a grid of
 * equal frames. The constructor saves the image's current asset and source rectangle, swaps in the
 * animation image if one is given, and works out the grid from the image size divided by the first
 * frame's size. Update turns the 0–1 interval into a frame index and reads the grid row by row.
 * End can put the saved image back before it fires the callback.
 */
using System;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.UI;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dorvitro.Games.SDK.FX
{
    public class FlipbookAnimationInstance : AnimationInstance
    {
        private readonly UIImage m_Target;

        private readonly FXFlipbookAnimation m_Anim;

        private readonly string m_OriginalImage;
        private readonly Rectangle? m_OriginalSourceRect;

        private readonly Rectangle m_FirstFrame;
        private readonly int m_FlipbookRows;
        private readonly int m_FlipbookCols;

        private readonly float m_Framerate;

        public override float GetDuration()
        {
            // One playthrough shows every cell once; for example, 4 rows by 5 columns at 24 fps
            // lasts 20/24, about 0.83.
            return m_FlipbookRows * m_FlipbookCols / m_Framerate;
        }

        public FlipbookAnimationInstance(
            UIImage target,
            FXFlipbookAnimation anim,
            float framerate,
            int loopCount,
            Action<AnimationInstance> completionCallback)
            : base(loopCount, completionCallback)
        {
            m_Target = target;
            m_Anim = anim;
            m_Framerate = framerate;

            // Saved before the swap below, so End can restore them.
            m_OriginalImage = target.ImageAssetId;
            m_OriginalSourceRect = target.SourceRect;

            if (anim.m_AnimationImage != null)
            {
                target.ImageAssetId = anim.m_AnimationImage;
            }

            if (anim.m_AnimationFirstFrame.HasValue)
            {
                m_FirstFrame = anim.m_AnimationFirstFrame.Value;
            }
            else
            {
                // Falls back to the target's OriginalSourceRect; Value throws if that rectangle is
                // null.
                m_FirstFrame = target.OriginalSourceRect.Value;
            }

            // Integer division, so partial frames at the edges are not counted; for example, a
            // 512×256 image with 128×128 frames gives 2 rows and 4 columns.
            m_FlipbookRows = target.Image.PixelsHigh / m_FirstFrame.Height;
            m_FlipbookCols = target.Image.PixelsWide / m_FirstFrame.Width;
        }

        public override void Update(int playthrough, float interval)
        {
            // Example: with a 2×4 grid, interval 0.5 gives frame 4, which is column 0 of row 1.
            int animFrame = (int)(interval * m_FlipbookRows * m_FlipbookCols);
            int frameCol = animFrame % m_FlipbookCols;
            int frameRow = animFrame / m_FlipbookCols;

            int deltaPixX = frameCol * m_FirstFrame.Width;
            int deltaPixY = frameRow * m_FirstFrame.Height;

            // The offsets are added to the first frame's position, so the grid can start anywhere
            // on the sheet.
            Rectangle sourceRect = new Rectangle(m_FirstFrame.X + deltaPixX, m_FirstFrame.Y + deltaPixY, m_FirstFrame.Width, m_FirstFrame.Height);
            m_Target.SourceRect = sourceRect;
        }

        public override void End()
        {
            if (m_Anim.m_RestoreOriginalWhenComplete)
            {
                m_Target.ImageAssetId = m_OriginalImage;
                m_Target.SourceRect = m_OriginalSourceRect;
            }

            if (m_CompletionCallback != null)
                m_CompletionCallback(this);
        }
    }
}
