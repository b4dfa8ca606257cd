/*
 * Reads embedded .xml resources into objects of type T with XmlSerializer; AssetDatabase uses it
 * for its layout lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Dorvitro.Games.SDK.Asset
{
    public class XMLAssetLibrary<T> : AssetLibrary<T>
        where T : class, new()
    {
        public XMLAssetLibrary(string group)
            : base(group, new string[] { "xml" })
        { }

        /// <summary>
        /// XmlSerializer reports malformed input as InvalidOperationException, which is caught
        /// here; a missing resource is caught by the outer handler. Only non-null results are
        /// cached, so a failed load is retried on each call.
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
                            asset = (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(r);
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
