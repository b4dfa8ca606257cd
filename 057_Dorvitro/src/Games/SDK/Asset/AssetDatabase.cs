/*
 * Loads game assets from resources embedded in registered assemblies, using one library per asset
 * type. The constructor registers texture, sound, HTML and three XML layout libraries and sets the
 * static Instance. AddSourceAssembly supplies the assemblies to search. The static GetAsset<T>
 * finds the library for T and has it load the asset or return a cached one. Cleanup passes
 * straight through to every library.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CocosSharp;
using ContentImporter;

namespace Dorvitro.Games.SDK.Asset
{
    /// <summary>
    /// Asset database of a game.
    /// </summary>
    public class AssetDatabase
    {
        public static AssetDatabase Instance { get; private set; }

        public string DefaultFont { get; protected set; } = "Arial";

        /// <summary>
        /// Searched in insertion order, so a resource in an earlier assembly wins; adding the same
        /// assembly again has no effect.
        /// </summary>
        public List<Assembly> m_SourceAssemblies = new List<Assembly>();

        private Dictionary<System.Type, IAssetLibrary> m_Assets = new Dictionary<System.Type, IAssetLibrary>();

        public AssetDatabase()
        {
            AddAssetLibrary(new TextureAssetLibrary("Image"));
            AddAssetLibrary(new SoundAssetLibrary("Sounds"));
            AddAssetLibrary(new HTMLAssetLibrary("HTML"));
            // Libraries are keyed by asset type, not by group, so these two "Scene" libraries
            // coexist.
            AddAssetLibrary(new XMLAssetLibrary<List<UIImageLayout>>("Scene"));
            AddAssetLibrary(new XMLAssetLibrary<List<SceneObjectLayout>>("Scene"));
            AddAssetLibrary(new XMLAssetLibrary<List<SceneTransformLayout>>("Animation"));
            Instance = this;
        }

        /// <summary>
        /// The first library registered for a type is kept; later ones for the same type are
        /// ignored.
        /// </summary>
        public void AddAssetLibrary(IAssetLibrary lib)
        {
            if (!m_Assets.ContainsKey(lib.GetAssetType()))
            {
                m_Assets[lib.GetAssetType()] = lib;
            }
        }

        public void AddSourceAssembly(Assembly assembly)
        {
            if (!m_SourceAssemblies.Contains(assembly))
            {
                m_SourceAssemblies.Add(assembly);
            }
        }

        /// <summary>
        /// Instance must already exist, and T must exactly match a registered type; otherwise lib
        /// is null and the call throws NullReferenceException.
        /// </summary>
        public static T GetAsset<T>(string assetName)
        {
            Instance.m_Assets.TryGetValue(typeof(T), out var lib);
            return ((AssetLibrary<T>)lib).GetAsset(Instance.m_SourceAssemblies, assetName);
        }

        public void Cleanup(Assembly sourceAssembly, bool flushCache)
        {
            foreach (var kvp in m_Assets)
            {
                kvp.Value.Cleanup(sourceAssembly, flushCache);
            }
        }
    }

    public abstract class AssetLibrary<T> : IAssetLibrary
    {
        protected Dictionary<string, T> m_AssetCache = new Dictionary<string, T>();

        private string m_group;
        private string[] m_extensions;

        public AssetLibrary(string group, string[] extensions)
        {
            m_group = group;
            m_extensions = extensions;
        }

        public System.Type GetAssetType()
        {
            return typeof(T);
        }

        /// <summary>
        /// Resource names take the form
        /// "&lt;assembly&gt;.Content.&lt;group&gt;.&lt;name&gt;.&lt;ext&gt;". For example, assembly
        /// Game, group Image, name chip and extension png give "Game.Content.Image.chip.png". The
        /// first assembly and extension that match win; null means none matched.
        /// </summary>
        public Stream GetAssetStream(List<Assembly> sourceAssemblies, string name)
        {
            foreach (var assembly in sourceAssemblies)
            {
                var assetPathPrefix = string.Format("{0}.Content.{1}.", assembly.GetName().Name, m_group);
                foreach (var ext in m_extensions)
                {
                    try
                    {
                        var path = string.Format("{0}{1}.{2}", assetPathPrefix, name, ext);
                        var stream = assembly.GetManifestResourceStream(path);
                        if (stream != null)
                        {
                            return stream;
                        }
                    }
                    catch (System.Exception) { }
                }
            }

            return null;
        }

        public abstract T GetAsset(List<Assembly> sourceAssemblies, string name);

        /// <summary>
        /// The base ignores sourceAssembly: a flush clears every cached asset of this type.
        /// </summary>
        public virtual void Cleanup(Assembly sourceAssembly, bool flushCache)
        {
            if (flushCache)
            {
                m_AssetCache.Clear();
            }
        }
    }
}
