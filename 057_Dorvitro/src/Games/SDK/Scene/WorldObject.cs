using System;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.SDK.Scene
{
    /////------------------------------------------------------------/////
    /////                         WorldObject
    /////
    /////  Base class for objects that exist in the world.
    public class WorldObject : ISceneObject, ITransformable
    {
        // Sets the UI elements texture
        public void SetTexture(string textureAssetID)
        {
            Element.ImageAssetId = textureAssetID;
        }

        private bool m_Visible = false;
        public bool IsVisible
        {
            get { return m_Visible; }
            set
            {
                // The guard stops the same object from being added to or removed from the scene
                // twice.
                if ( value != m_Visible )
                {
                    m_Visible = value;

                    if ( value )
                    {
                        // Adding to the scene also adds Element to the UI via OnAddedToScene, so
                        // Element must already exist.
                        Core.Instance.Scene.AddObject(this);
                    }
                    else
                    {
                        Core.Instance.Scene.RemoveObject(this);
                    }

                    Element.Visible = IsVisible;
                }
            }
        }

        // Name that identifies this object.
        public string Name { get; private set; }
        
        public Vector3 Position
        {
            get { return WorldMat.Translation; }
            set
            {
                var mat = WorldMat;
                mat.Translation = value;
                WorldMat = mat;
            }
        }

        // 4-by-4 matrix that represents this object's position, rotation, and scale as interlocking matricies.
        private Matrix m_WorldMat;
        public Matrix WorldMat
        {
            get { return m_WorldMat; }
            set
            {
                m_WorldMat = value;
                // Every transform change reprojects the screen position, so Core.Instance.Camera
                // must exist before any WorldObject is built.
                RefreshUIElement();
            }
        }

        // Sets the UI element's source rectangle from a UV scale (X, Y) and offset (Z, W)
        public void SetUVTransform(Vector4 transform)
        {
            Rectangle rect = new Rectangle();
            // Z and W are the UV offset and X and Y the scale, e.g. (0.5, 0.5, 0.5, 0) on a
            // 256-pixel image gives the rect (128, 0, 128, 128).
            rect.X = (int)(transform.Z * Element.Image.PixelsWide);
            rect.Y = (int)(transform.W * Element.Image.PixelsHigh);
            rect.Width = (int)(transform.X * Element.Image.PixelsWide);
            rect.Height = (int)(transform.Y * Element.Image.PixelsHigh);
            Element.SourceRect = rect;
            Element.Origin = new Vector2(rect.Width / 2, rect.Height / 2);
        }

        // The UI element associated with this world object
        public UIImage Element { get; private set; }
        // How the ui element is anchored on screen
        public ContentImporter.Anchor ElementAnchor { get; set; }

        public WorldObject(string name, Vector3 position)
          : this(name, Matrix.CreateTranslation(position))
        {

        }

        public WorldObject(string name, Matrix transform)
        {
            Name = name;
            // The element is made before WorldMat is set, because the WorldMat setter writes to
            // Element.
            Element = CreateElement();
            WorldMat = transform;
            // Setting visible here registers the object with the scene at construction time.
            IsVisible = true;
        }

        protected virtual UIImage CreateElement()
        {
            return UIImage.Create(Name);
        }

        public void OnAddedToScene()
        {
            Core.Instance.UI.AddElement(Element);
        }

        public void OnRemovedFromScene()
        {
            Core.Instance.UI.RemoveElement(Element);
        }

        protected virtual void RefreshUIElement()
        {
            Vector3 worldForward = m_WorldMat.Forward;
            worldForward.Normalize();
            // Acos gives the unsigned angle from Vector3.Forward, from 0 to 180 degrees, and the
            // sign of X gives the direction of the turn.
            float rotationRad = (float)Math.Acos(MathHelper.Clamp(Vector3.Dot(worldForward, Vector3.Forward), -1f, 1f));
            if ( worldForward.X > 0 )
            {
                rotationRad = -rotationRad;
            }
            float rotationDeg = MathHelper.ToDegrees(rotationRad);

            Element.Position = Core.Instance.Camera.GetScreenPosition(m_WorldMat.Translation, ElementAnchor);
            Element.Rotation = -rotationDeg;
        }
    }
}
