/*
 * Decodes embedded .wav resources into XNA SoundEffect objects and caches each one by name.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework.Audio;

namespace Dorvitro.Games.SDK.Asset
{
    public class SoundAssetLibrary : AssetLibrary<SoundEffect>
    {
        public SoundAssetLibrary(string group)
            : base(group, new string[] { "wav" })
        { }

        /// <summary>
        /// The cache is checked first, so each sound is decoded at most once until Cleanup flushes
        /// the cache.
        /// </summary>
        public override SoundEffect GetAsset(List<Assembly> sourceAssemblies, string name)
        {
            if (!m_AssetCache.TryGetValue(name, out var asset))
            {
                using (var stream = GetAssetStream(sourceAssemblies, name))
                {
                    asset = SoundEffect.FromStream(stream);
                }
                m_AssetCache[name] = asset;
            }

            return asset;
        }
    }
}
