/*
 * Keeps the scene's objects, the named transforms from the current layout, and an optional overlay
 * image. AddObject and RemoveObject change the list and call the object's own add and remove
 * hooks. SetLayout replaces the named transforms with the layout entries that have no model. Name
 * lookups return a zero matrix, or null, when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.SDK.Scene
{
    /////------------------------------------------------------------/////
    /////                         SceneView
    /////
    /////  Contains all scene entities and manages layouts.
    public class SceneView
    {
        private List<ISceneObject> m_SceneObjects = new List<ISceneObject>();

        private List<WorldObject> m_CurrentLayout = new List<WorldObject>();
        private Dictionary<string, Matrix> m_Transforms = new Dictionary<string, Matrix>();

        UIImage m_Overlay;

        public SceneView()
        {

        }

        public void SetOverlay(UIImage overlay)
        {
            m_Overlay = overlay;
            // The overlay stays hidden until SetSceneOverlayColor gets a colour with a nonzero
            // alpha.
            m_Overlay.Visible = false;
        }

        public void Startup()
        {

        }

        public void Shutdown()
        {

        }

        public void SetLayout(List<ContentImporter.SceneObjectLayout> layout)
        {
            foreach ( WorldObject obj in m_CurrentLayout )
            {
                RemoveObject(obj);
            }
            m_CurrentLayout.Clear();
            m_Transforms.Clear();

            foreach ( ContentImporter.SceneObjectLayout objLayout in layout )
            {
                // Entries with a model are skipped here. If two entries share a name, the later
                // one wins.
                if ( string.IsNullOrEmpty(objLayout.Model) )
                {
                    // No model, this is a transform
                    m_Transforms[objLayout.Name] = AssetUtils.Convert(objLayout.WorldMat);
                }
            }
        }

        public void SetSceneOverlayColor(Color color)
        {
            if ( m_Overlay != null )
            {
                m_Overlay.NormalColor = color;
                // Alpha is a byte, so any alpha of 1 or more shows the overlay and 0 hides it.
                m_Overlay.Visible = color.A > 0.001f;
            }
        }

        public Vector3 GetPosition(string name)
        {
            return GetTransform(name).Translation;
        }

        public Matrix GetTransform(string name)
        {
            Matrix mat;
            // For an unknown name, mat stays the all-zero default matrix, so GetPosition returns
            // Vector3.Zero.
            m_Transforms.TryGetValue(name, out mat);
            return mat;
        }

        public void AddObject(ISceneObject obj)
        {
            m_SceneObjects.Add(obj);
            // For a WorldObject, this hook adds its UI element to the UI.
            obj.OnAddedToScene();
        }

        public void RemoveObject(ISceneObject obj)
        {
            m_SceneObjects.Remove(obj);
            obj.OnRemovedFromScene();
        }

        /**
         * Finds a scene object by name.
         */
        public ISceneObject FindObject(string name)
        {
            // Returns the first match in the order objects were added, or null if there is none.
            return m_SceneObjects.Where(obj => obj.Name == name).FirstOrDefault();
        }
    }
}
