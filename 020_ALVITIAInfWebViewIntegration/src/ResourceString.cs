/*
 * Reads a manifest resource embedded in this library's assembly by its full name and returns its
 * whole content as text, closing the reader afterward.
 */
using System.IO;
using System.Reflection;

namespace ALVITIA.Inf.WebViewIntegration
{
    public static class ResourceString
    {
        public static string Get(string resourceId)
        {
            using (
                StreamReader reader =
                    new StreamReader(
                        typeof(ResourceString)
                            .GetTypeInfo()
                            .Assembly.GetManifestResourceStream(resourceId)
                    )
            ) return reader.ReadToEnd();
        }
    }
}
