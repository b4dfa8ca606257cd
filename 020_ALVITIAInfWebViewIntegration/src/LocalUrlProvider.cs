using System;

namespace ALVITIA.Inf.WebViewIntegration
{
    public abstract class LocalUrlProvider
    {
        public abstract Uri GetUrl(string url);

        /// <summary>
        /// Determines whether or not the url is a 100% relative url (but NOT 'file://')
        /// </summary>
        /// <param name="url">anything valid.</param>
        protected bool IsRelativeUrl(string url) => Uri.TryCreate(url, UriKind.Relative, out _);
    }
}
