/*
 * Returns the whole text of a resource embedded in this assembly, found by prefixing the given
 * name with the MockJSON namespace.
 */
using System.IO;
using System.Reflection;

namespace ALVITIA.Gaming.Utilities
{
    public static class FileUtility
    {
        public static string GetMockDataFile(string file)
        {
            // For example, "odds.json" becomes "ALVITIA.Gaming.MockJSON.odds.json".
            string resourceName = "ALVITIA.Gaming.MockJSON."+file;
            Assembly _assembly = typeof(FileUtility).GetTypeInfo().Assembly;
       
            string embeddedResourceString;
            // The using block disposes the reader and its stream once read.
            using (var sr = new StreamReader(_assembly.GetManifestResourceStream(resourceName)))
            {
                embeddedResourceString = sr.ReadToEnd();
            }
            return embeddedResourceString;
        }
    }
}
