/*
 * Answers local game web server requests from resources embedded in an assembly, using the
 * resource map and reader of its base class. The request path is unescaped and matched against the
 * map, with index.htm and then index.html under that path as fallbacks. A match is returned as a
 * 200 response holding the resource bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders
{
    public class EmbeddedResourceResponder : BaseEmbeddedResource, IRespondable
    {
        public EmbeddedResourceResponder(Assembly assembly,
                                         string contentPrefix)
            : base(assembly, contentPrefix)
        {
        }

        public bool TryGetResponse(Uri uri,
                                   IResourceManagedGame resourceManagedGame,
                                   out HttpResponseMessage content,
                                   bool checkFullArchiveDebugPath)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            content = null;

            // A path with no dot is treated as a directory and must resolve to an index file. When
            // checkFullArchiveDebugPath is true, this responder never answers.
            if (((uri.AbsolutePath.LastIndexOf('.') == -1 &&
                 !TryGetIndexFile(uri, out string resourceName)) ||
                checkFullArchiveDebugPath))
            {
                return false;
            }

            // "/game/main%20js.js" is looked up as "/game/main js.js". If that key is missing,
            // index files under that path are tried.
            if (!_resources.TryGetValue(
                Uri.UnescapeDataString(uri.AbsolutePath), 
                out resourceName)  &&
                !TryGetIndexFile(uri, out resourceName))
            {
                return false;
            }

            // A path found in the map can still fail here if its bytes cannot be read, and the
            // result is then false.
            if (!TryGetResource(resourceName, out byte[] contentBytes))
            {
                return false;
            }

            content = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new ByteArrayContent(contentBytes)
            };

            return true;
        }

        private bool TryGetIndexFile(Uri uri, out string resourceName)
        {
            resourceName = string.Empty;

            var indexFiles = new List<string>();
            indexFiles.Add("index.htm");
            indexFiles.Add("index.html");

            foreach (var indexFile in indexFiles)
            {
                var path = Path.Combine(Uri.UnescapeDataString(uri.AbsolutePath), indexFile);
                if (_resources.TryGetValue(path, out resourceName))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
