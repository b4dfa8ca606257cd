/*
 * Reads JSON text embedded as a manifest resource in the assembly of a marker type D, and can also
 * deserialize it with Newtonsoft.Json. GetParsedMockData wraps GetMockData, so both share the same
 * lookup and the same missing-resource error.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace ALVITIA.Mocks
{
    public class FileUtility
    {
        public static string GetMockData<D>(string file)
        {
            var dummyType = typeof(D);
            Assembly assembly = dummyType.GetTypeInfo().Assembly;
            // The resource name is D's namespace plus the file name. For example,
            // ALVITIA.Mocks.Native.Scout plus Players.json gives
            // ALVITIA.Mocks.Native.Scout.Players.json.
            string resource = $"{dummyType.Namespace}.{file}";
            Stream stream = assembly.GetManifestResourceStream(resource);

            // A null stream means no resource has that exact name, so the lookup fails loudly
            // instead of returning nothing.
            if (stream == null)
            {
                throw new ArgumentException($"Could not find the specified file: {resource}");
            }

            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public static T GetParsedMockData<T, D>(string file)
        {

            return JsonConvert.DeserializeObject<T>(GetMockData<D>(file));
        }
    }
}
