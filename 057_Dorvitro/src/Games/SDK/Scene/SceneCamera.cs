using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.SDK.Scene
{
    /**
     * Class for computing camera views and projections.
     */
    public class SceneCamera
    {
        private float m_NearPlane = 0.1f;
        private float m_FarPlane = 100.0f;
        private float m_FOV = 35f;

        private int m_ViewWidth = 750;
        private int m_ViewHeight = 824;

        public Vector3 Position
        {
            get { return WorldMat.Translation; }
            // Keeps the current facing direction and moves only the eye point, since the target is
            // rebuilt from the new position plus WorldMat.Forward.
            set { ViewMat = CreateLookAt(value, value + WorldMat.Forward); }
        }

        public Matrix WorldMat { get; private set; }

        private Matrix m_ViewMat;
        public Matrix ViewMat
        {
            get { return m_ViewMat; }
            // WorldMat and ViewProjMat are derived here, so the view must only be changed through
            // this setter to keep them in step.
            set
            {
                m_ViewMat = value;
                WorldMat = Matrix.Invert(m_ViewMat);
                ViewProjMat = m_ViewMat * m_ProjMat;
            }
        }

        private Matrix m_ProjMat;
        public Matrix ProjMat
        {
            get { return m_ProjMat; }
            set
            {
                m_ProjMat = value;
                // Uses the current view matrix; before any view is set m_ViewMat is the all-zero
                // default, so ViewProjMat stays zero until SetView or Position runs.
                ViewProjMat = m_ViewMat * m_ProjMat;
            }
        }

        public Matrix ViewProjMat { get; private set; }

        /**
         * Initializes instance of the SceneCamera object.
         * @param nearPlane Near clipping plane distance
         * @param farPlane Far clipping plane distance
         * @param FOV Vertical field of view angle
         */
        public SceneCamera(float nearPlane, float farPlane, float FOV, int viewWidth, int viewHeight)
        {
            m_NearPlane = nearPlane;
            m_FarPlane = farPlane;
            m_FOV = FOV;
            m_ViewWidth = viewWidth;
            m_ViewHeight = viewHeight;
            // The projection is built before subscribing so the camera is usable straight away;
            // the handler then rebuilds it on each orientation change with the same stored view
            // size.
            UpdateProjMat();

            Core.Instance.OnDisplayOrientationChanged += DisplayOrientationChanged;
        }

        /**
         * Sets the world space view matrix, lookint at a target.
         * @param position World space position of camera
         * @param target World space position of target to look at
         */
        public void SetView(Vector3 position, Vector3 target)
        {
            ViewMat = CreateLookAt(position, target);
        }

        /**
         * Rotation of camera.
         */
        public Quaternion Rotation
        {
            get { return ViewMat.Rotation; }
            set
            {
                Quaternion q = value;
                q.Conjugate();   // Need to negate quat because View matrices negate rotations
                Vector3 forward = Vector3.Transform(Vector3.Forward, q);
                SetView(Position, Position + forward);
            }
        }

        /**
         * Computes the position in screen space of a world space position vec3(x, y, z).
         * The input vector is expected in world space.
         * X = 0:   left of screen
         * X = ViewWidth:   right of screen
         * Y = 0:   top of screen
         * Y = ViewHeight:   bottom of screen
         */
        public Vector2 GetScreenPosition(Vector3 worldPos, ContentImporter.Anchor anchor)
        {
            // The result is clip space, not eye space; the divide by W below turns it into
            // normalized device coordinates from -1 to 1.
            Vector4 eyeSpacePos = Vector4.Transform(worldPos, ViewProjMat);

            eyeSpacePos.X /= eyeSpacePos.W;
            eyeSpacePos.Y /= eyeSpacePos.W;

            // Maps NDC to view pixels with Y flipped, e.g. NDC (0, 0) on a 750 by 824 view gives
            // (375, 412).
            Vector2 result = new Vector2(
                ((eyeSpacePos.X * 0.5f) + 0.5f) * m_ViewWidth,
                (0.5f - (eyeSpacePos.Y * 0.5f)) * m_ViewHeight
            );

            Vector2 ViewAnchor = AssetUtils.Convert(ContentImporter.UILayout.GetAnchor(anchor, m_ViewWidth, m_ViewHeight));
            Vector2 DisplayAnchor = AssetUtils.Convert(ContentImporter.UILayout.GetAnchor(anchor, Core.DisplayWidth, Core.DisplayHeight));

            // Re-expresses the point as an offset from the anchor in the fixed view, scales it,
            // and reapplies it from the same anchor on the real display, so anchored items keep
            // their place on any screen size.
            Vector2 diff = result - ViewAnchor;
            result = DisplayAnchor + (diff * Core.ReferenceScale);

            return result;
        }

        /**
         * Gets the UI scaling factor based on the z-depth of the camera.
         * INPUT NOT USED--UI IS CURRENCLY FLAT.
         */
        public float GetDistanceBasedUIScale(float scaleCurve)
        {
            return 1.0f;
        }

        /**
         * Calculates the view matrix for a camera at the specified world space position, looking at a world space target.
         * @param position World space position of the camera
         * @param target World space position of the target to look at
         * @returns Camera view matrix
         */
        public static Matrix CreateLookAt(Vector3 position, Vector3 target)
        {
            // Get the forward direction
            Vector3 forward = target - position;
            forward.Normalize();

            // Get the right direction
            Vector3 right;
            // When forward is almost straight up or down, its cross product with Up is near zero,
            // so Forward is used as the reference axis to get a usable right vector.
            if (Math.Abs(Vector3.Dot(Vector3.Up, forward)) > 0.999f)
            {
                right = Vector3.Cross(Vector3.Forward, forward);
            }
            else
            {
                right = Vector3.Cross(Vector3.Up, forward);
            }
            right.Normalize();

            // Calculate OrthoNormal vectors
            Vector3 up = Vector3.Cross(forward, right);

            return Matrix.CreateLookAt(position, target, up);
        }

        private void DisplayOrientationChanged(DisplayOrientation oldOrientation, DisplayOrientation newOrientation)
        {
            UpdateProjMat();
        }

        private void UpdateProjMat()
        {
            // The aspect comes from the fixed view size, not the display, so rotating the device
            // does not change it.
            float aspectRatio = ((float)m_ViewWidth) / m_ViewHeight;
            ProjMat = Matrix.CreatePerspectiveFieldOfView(
                MathHelper.ToRadians(m_FOV),
                aspectRatio,
                m_NearPlane,
                m_FarPlane);
        }
    }
}
