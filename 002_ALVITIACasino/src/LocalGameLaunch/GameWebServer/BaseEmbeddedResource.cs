/*
 * Maps a .NET assembly's manifest resources and reads one resource into a byte array. The
 * constructor keeps the assembly and builds a case-insensitive lookup from each resource name that
 * starts with the prefix, minus that prefix, to the full name. TryGetResource opens the resource
 * stream by the exact name it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    public class BaseEmbeddedResource : IEmbeddedResource
    {
        protected readonly IDictionary<string, string> _resources;
        protected readonly Assembly _assembly;
        /// <summary>
        /// A null prefix becomes empty, so every resource name is kept under its full name. With
        /// the default prefix, Content.index.html is keyed as .index.html, and two names that
        /// differ only in case make ToDictionary throw.
        /// </summary>
        public BaseEmbeddedResource(Assembly assembly, string contentPrefix = "Content")
        {
            _assembly = assembly ?? throw new ArgumentNullException(nameof(assembly));
            if (contentPrefix == null)
            {
                contentPrefix = string.Empty;
            }
            _resources = _assembly.GetManifestResourceNames()
                .Where(n => n.StartsWith(contentPrefix, StringComparison.OrdinalIgnoreCase))
                .ToDictionary(n => n.Substring(contentPrefix.Length), n => n, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns false with data left null when no resource has that exact name or the resource
        /// is empty. A blank path throws instead.
        /// </summary>
        public bool TryGetResource(string resourcePath, out byte[] data)
        {
            data = null;

            if (string.IsNullOrWhiteSpace(resourcePath))
            {
                throw new ArgumentNullException(nameof(resourcePath));
            }

            using (var manifestResourceStream = _assembly.GetManifestResourceStream(resourcePath))
            {
                if (manifestResourceStream == null || manifestResourceStream.Length == 0)
                    return false;

                data = new byte[manifestResourceStream.Length];
                manifestResourceStream.Read(data, 0, data.Length);
                return true;
            }
        }
    }
}
