/*
 * Contracts for named objects told when they are added to or removed from a scene, and for objects
 * with a position and world matrix.
 */
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.SDK.Scene
{
    public interface ISceneObject
    {
        string Name { get; }

        void OnAddedToScene();
        void OnRemovedFromScene();
    }

    public interface ITransformable
    {
        Vector3 Position { get; set; }
        Matrix WorldMat { get; set; }
    }
}
