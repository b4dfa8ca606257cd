/*
 * An animation instance for a mesh swap. It keeps its target, settings and framerate, reports a
 * duration of five frames at that framerate, and changes nothing each frame. End only fires the
 * completion callback.
 */
using System;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.Scene;
using Microsoft.Xna.Framework.Graphics;

namespace Dorvitro.Games.SDK.FX
{
    public class MeshSwapAnimationInstance : AnimationInstance
    {
        private readonly WorldObject m_Target;

        private readonly FXMeshSwapAnimation m_Anim;
        private readonly float m_Framerate;

        public override float GetDuration()
        {
            // Fixed at five frames; for example, 24 fps gives 5/24, about 0.21.
            return 5 / m_Framerate;
        }

        public MeshSwapAnimationInstance(
            WorldObject target,
            FXMeshSwapAnimation anim,
            float framerate,
            int loopCount,
            Action<AnimationInstance> completionCallback)
            : base(loopCount, completionCallback)
        {
            m_Target = target;
            m_Anim = anim;
            m_Framerate = framerate;
        }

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
