using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Resources
{
    /// <summary>
    /// This class scans an assembly to compile a list of available content
    /// Hosting on any platform can then search for content that matches the request and if its found, return it
    ///
    /// This is a base implementation class, there should be another class for each Assembly that you want to embed content into
    /// That class will do the following:
    /// 1. Inherit from this class.
    /// 2. Provide the constructor to call the base constructor with the generic assembly object from that assemblyArg
    /// 3. Provide a way to arbitrarily run the code on an intialization
    ///
    /// This Avoids having any code execute in a static way.
    /// This allows handling on any probable "Startup" logic in a tested manner by exposing a helper method to the concrete class
    /// </summary>
    public class BaseEmbeddedResource : IEmbeddedResource
    {
        protected readonly IDictionary<string, string> Resources;
        protected readonly Assembly _assembly;

        public BaseEmbeddedResource(
            Assembly assembly,
            string contentPrefix = "Content")
        {
            _assembly = assembly ?? throw new ArgumentNullException(nameof(assembly));

            if (contentPrefix == null)
            {
                // A null prefix is treated as empty, so every manifest resource is included.
                contentPrefix = "";
            }

            // Both the prefix match and the dictionary keys ignore case. Two names that differ
            // only by case make ToDictionary throw.
            Resources = _assembly
                              .GetManifestResourceNames()
                              .Where(n => n.StartsWith(contentPrefix, StringComparison.OrdinalIgnoreCase))
                              .ToDictionary(n => n.Substring(contentPrefix.Length), StringComparer.OrdinalIgnoreCase);
        }

        public bool TryGetResource(string resourcePath, out byte[] data)
        {
            data = null;

            if (string.IsNullOrWhiteSpace(resourcePath))
            {
                throw new ArgumentNullException(nameof(resourcePath));
            }

            // This is the full manifest name, meaning a dictionary value, not a request path.
            using (var stream = _assembly.GetManifestResourceStream(resourcePath))
            {

                // A zero-length resource is reported as not found.
                if (stream == null || (stream.Length) == 0)
                {
                    return false;
                }

                data = new byte[stream.Length];
                // A single Read is assumed to fill the whole buffer.
                stream.Read(data, 0, data.Length);
                return true;
            }
        }
    }
}
