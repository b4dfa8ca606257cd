/*
 * Turns a URL string into a Uri, resolving relative paths against the app's packaged Android
 * assets folder.
 */
using System;

namespace ALVITIA.Inf.WebViewIntegration.Droid
{
    public class AndroidLocalUrlProvider: LocalUrlProvider
    {
        public override Uri GetUrl(string url)
        {
            if (!IsRelativeUrl(url))
            {
                return new Uri(url);
            }
            Uri baseUri = new Uri("file:///android_asset/");
            return new Uri(baseUri, url);
        }
    }
}
