using System.IO;
using System.Reflection;

namespace ALVITIA.Pools.Utilities
{
    public static class FileUtility
    {
        /// <summary>
        /// Reads a text resource embedded in this assembly under the MockJSON folder, e.g.
        /// "Pools.json" becomes "ALVITIA.Pools.MockJSON.Pools.json".
        /// </summary>
        public static string GetMockDataFile(string file)
        {
            const string rootNamespace = "ALVITIA.Pools.";
            var path = rootNamespace + "MockJSON." + file;
            // A name with no matching resource gives a null stream, and StreamReader then throws
            // ArgumentNullException.
            using (var sr = new StreamReader(typeof(FileUtility)
                .GetTypeInfo().Assembly.GetManifestResourceStream(path)))
            {
                return sr.ReadToEnd();
            }
        }
    }
}
