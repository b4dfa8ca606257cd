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
        /// A missing resource passes a null stream to FromStream. A loaded sound stays cached until
        /// a flush.
        /// </summary>
        public override SoundEffect GetAsset(List<Assembly> sourceAssemblies, string name)
        {
            if (!m_AssetCache.TryGetValue(name, out var asset))
            {
                asset = SoundEffect.FromStream(GetAssetStream(sourceAssemblies, name));
                m_AssetCache[name] = asset;
            }

            return asset;
        }
    }
}
