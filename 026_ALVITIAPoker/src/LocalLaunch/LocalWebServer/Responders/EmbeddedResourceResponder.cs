using System;
using System.IO;
using System.Net;
using System.Net.Http;
using ALVITIA.Poker.Extensions;
using System.Collections.Generic;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Resources;
using System.Reflection;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Responders
{
    /// <summary>
    /// Answers requests from resources built into an assembly, keyed by request path with the
    /// content prefix removed.
    /// </summary>
    public class EmbeddedResourceResponder : BaseEmbeddedResource, IRespondable
    {
        public EmbeddedResourceResponder(Assembly assembly, string contentPrefix) 
            : base (assembly, contentPrefix)
        {
        }

        public bool TryGetResponse(Uri uri, ILocalResource localResource, out HttpResponseMessage content)
        {
            if (uri == null) { 
                throw new ArgumentNullException(nameof(uri));
            }

            content = null;

            var extIndex = uri.AbsolutePath.LastIndexOf('.');
            string resName;


            //This request is not for a resource as there is no . e.g. /page1/page2
            //So fall back to try and get the index.htm file from the path
            if (extIndex == -1  && !TryGetIndexFile(uri, out resName))
            {
                return false;
            }


            //Attempt to find resource as this is a valid media type.
            if (!Resources.TryGetValue(Uri.UnescapeDataString(uri.AbsolutePath), out resName))
            {
                //If request fails, check the directory for an index file and try to return the index file.
                if (!TryGetIndexFile(uri, out resName))
                {
                    return false;
                }
            }

            byte[] resData;
            // A resource that is missing or empty yields no response.
            if (!TryGetResource(resName, out resData))
            { 
                return false;
            }

            content = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new ByteArrayContent(resData)
            };

            return true;
        }

        private bool TryGetIndexFile(Uri uri, out string resourceName)
        {
            resourceName = string.Empty;

            var pageExtensions = new List<string>
            {
                "index.htm",
                "index.html",
            };

            foreach (var pageExtension in pageExtensions)
            {
                // Path.Combine uses the platform separator. Lookup only succeeds if that matches
                // the separator in the resource keys.
                var directoryRequest = Path.Combine(Uri.UnescapeDataString(uri.AbsolutePath), pageExtension);
                if (Resources.TryGetValue(directoryRequest, out resourceName))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
