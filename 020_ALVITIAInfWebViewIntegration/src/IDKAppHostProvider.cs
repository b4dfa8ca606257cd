namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Used to provide the proper information to create a <see cref="DKAppHost" /> object.
    /// </summary>
    public interface IDKAppHostProvider
    {
        /// <summary>
        /// Receives the view so that its page parameters go into the host data.
        /// </summary>
        DKAppHost GetAppHost(BaseWebView webView);
    }
}
