/*
 * Settings for a mesh swap animation: the model, a rewind flag, and whether to restore the
 * original when done.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared.SDK.Asset;

namespace Dorvitro.Games.SDK.FX
{
    public class FXMeshSwapAnimation
    {
        public Model m_AnimationModel;
        public bool m_RewindAnimation = false;

        public bool m_RestoreOriginalWhenComplete = true;
    }
}
