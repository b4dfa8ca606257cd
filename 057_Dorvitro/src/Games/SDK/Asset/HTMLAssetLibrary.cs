/*
 * Loads embedded .html resources as Xamarin.Forms HtmlWebViewSource values holding the file text,
 * caching each one by name.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xamarin.Forms;

namespace Dorvitro.Games.SDK.Asset
{
    public class HTMLAssetLibrary: AssetLibrary<HtmlWebViewSource>
    {
        public HTMLAssetLibrary(string group)
            : base(group, new string[] { "html" })
        { }

        /// <summary>
        /// A missing resource gives a null stream, so StreamReader throws and the outer catch
        /// absorbs it. A null result is not cached, so later calls try the load again.
        /// </summary>
        public override HtmlWebViewSource GetAsset(List<Assembly> sourceAssemblies, string name)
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
                            asset = new HtmlWebViewSource
                            {
                                Html = r.ReadToEnd(),
                            };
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
