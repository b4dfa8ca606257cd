/*
 * An empty class that declares no members or behavior.
 */
namespace ALVITIA.Inf.WebViewIntegration
{
    public class IWebViewModule
    {
    }
}
