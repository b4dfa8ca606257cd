namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// A call from page script to the app through dkJsBridge.dkCallApp: the registered handler's
    /// name and its argument as JSON (or raw text).
    /// </summary>
    public class JsToNativeCall
    {
        public string Name { get; set; }

        public string PayloadJson { get; set; }
    }
}
