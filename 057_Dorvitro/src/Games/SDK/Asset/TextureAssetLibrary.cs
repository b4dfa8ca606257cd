/*
 * Creates CocosSharp textures from embedded .png or .jpg resources, caching each one by name.
 */
using System.Collections.Generic;
using System.Reflection;
using CocosSharp;

namespace Dorvitro.Games.SDK.Asset
{
    public class TextureAssetLibrary : AssetLibrary<CCTexture2D>
    {
        /// <summary>
        /// Extension order matters: png is tried before jpg, so a png wins when both exist in the
        /// same assembly.
        /// </summary>
        public TextureAssetLibrary(string group)
            : base(group, new string[] { "png", "jpg" })
        { }

        public override CCTexture2D GetAsset(List<Assembly> sourceAssemblies, string name)
        {
            if (!m_AssetCache.TryGetValue(name, out var asset))
            {
                using (var stream = GetAssetStream(sourceAssemblies, name))
                {
                    asset = new CCTexture2D(stream);
                }
                m_AssetCache[name] = asset;
            }

            return asset;
        }

        /// <summary>
        /// Always passes true, so every Cleanup clears the texture cache whatever flushCache says.
        /// </summary>
        public override void Cleanup(Assembly sourceAssembly, bool flushCache)
        {
            base.Cleanup(sourceAssembly, true);
        }
    }
}
