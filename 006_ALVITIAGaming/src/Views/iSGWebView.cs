/*
 * A web view that passes every message received from its page straight to InvokeAction with the
 * message's action and data, adding no filtering of its own.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Views
{
    public class iSGWebView : Native.Views.BaseKWebView
    {
        public iSGWebView(IConfigureBaseWebView configurator, IXamarinTracker xamarinTracker) : base(configurator, xamarinTracker)
        {
        }

        protected override void GotBaseWebViewMessage(BaseWebViewMessage message)
        {
            InvokeAction(message.Action, message.Data);
        }
    }
}
