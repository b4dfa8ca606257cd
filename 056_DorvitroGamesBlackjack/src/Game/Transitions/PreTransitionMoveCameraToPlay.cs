/*
 * Moves the shared scene camera to the play viewpoint as part of a blackjack state change. When
 * the table asks for it, position and rotation are tweened together over 0.6 seconds with sine-out
 * easing; otherwise the transition finishes at once.
 */
using System;

using Microsoft.Xna.Framework;

using MonoGame.Extended.Tweening;

using Dorvitro.Games.Blackjack.Network;

using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Scene;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
    class PreTransitionMoveCameraToPlay : Transition
    {
        public PreTransitionMoveCameraToPlay(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState) : base(table, nextGameState, previousGameState)
        {
        }

        public override void StartTransition(Action<bool> completionCallback)
        {
            base.StartTransition(completionCallback);

            if (m_Table.IsCameraTransitionRequired(CameraState.Play))
            {
                CameraData cameraData   = BlackjackTable.GetCameraData(CameraState.Play);
                // The rotation target comes from a look-at built on the same position and target,
                // so the camera ends up facing cameraData.m_Target.
                Quaternion cameraRotationTarget = SceneCamera.CreateLookAt(cameraData.m_Position, cameraData.m_Target).Rotation;

                SceneCamera camera = Core.Instance.Camera;

                Core.Instance.FX.Tweener.TweenTo(camera, a => camera.Position, cameraData.m_Position, 0.6f, 0).Easing(EasingFunctions.SineOut);
                // Only this tween has an end handler; both tweens share duration and zero delay,
                // so they finish together and one callback ends the transition.
                Core.Instance.FX.Tweener.TweenTo(camera, a => camera.Rotation, cameraRotationTarget, 0.6f, 0).Easing(EasingFunctions.SineOut).OnEnd(CameraMoveFinished);
            }
            else
            {
                // No move is needed here, so the transition finishes before StartTransition
                // returns.
                TransitionFinished();
            }
        }

        private void CameraMoveFinished(Tween tween)
        {
            TransitionFinished();
        }
    }
}
