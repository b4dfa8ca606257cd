/*
 * Reads embedded .json resources into objects of type T using Newtonsoft.Json.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Dorvitro.Games.SDK.Asset
{
    public class JSONAssetLibrary<T> : AssetLibrary<T>
        where T : class, new()
    {
        public JSONAssetLibrary(string group)
            : base(group, new string[] { "json" })
        { }

        /// <summary>
        /// A missing resource or a read failure is caught and null is returned; deserialization
        /// errors other than InvalidOperationException are caught by the outer handler.
        /// </summary>
        public override T GetAsset(List<Assembly> sourceAssemblies, string name)
        {
            if (!m_AssetCache.TryGetValue(name, out var asset))
            {
                var stream = GetAssetStream(sourceAssemblies, name);
                try
                {
                    using (StreamReader r = new StreamReader(stream))
                    {
                        try
                        {
                            return (T)new Newtonsoft.Json.JsonSerializer().Deserialize(r, typeof(T));
                        }
                        catch (System.InvalidOperationException) { }
                    }
                }
                catch (System.Exception) { }

                if (asset != null)
                {
                    m_AssetCache[name] = asset;
                }
            }

            return asset;
        }
    }
}
