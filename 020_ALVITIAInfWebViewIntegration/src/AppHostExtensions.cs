/*
 * Serializes an app host with Newtonsoft.Json into a script that assigns the result to
 * window.dkAppContext in the page.
 */
using Newtonsoft.Json;

namespace ALVITIA.Inf.WebViewIntegration
{
    public static class AppHostExtensions
    {
        public static string GetAsGlobalJavascriptDeclaration(this DKAppHost appHost)
        {
            var serializedAppHostData = JsonConvert.SerializeObject(appHost);
            return $"window.dkAppContext = {serializedAppHostData}";
        }
    }
}
