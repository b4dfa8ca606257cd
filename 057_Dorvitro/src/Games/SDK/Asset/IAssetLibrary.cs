using System;
using System.Reflection;

namespace Dorvitro.Games.SDK.Asset
{
    /// <summary>
    /// Non-generic view so AssetDatabase can hold libraries of mixed types.
    /// </summary>
    public interface IAssetLibrary
    {
        Type GetAssetType();
        void Cleanup(Assembly sourceAssembly, bool flushCache);
    }
}
