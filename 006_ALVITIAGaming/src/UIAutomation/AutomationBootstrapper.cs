/*
 * Bootstrap entry point that the diagnostic page reruns on demand; as written, the constructor
 * keeps neither argument, Bootstrap does nothing, and IsAppium returns false.
 */
using System;
using System.Net.Http;
using ALVITIA.Gaming.UIAutomation.Wiremock;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.UIAutomation
{
    public class AutomationBootstrapper
    {
        public AutomationBootstrapper(Func<HttpClient> httpClientFactory = null, bool isAppium = false)
        {
        }

        public void Bootstrap()
        {
        }

        public bool IsAppium()
        {
            return false;
        }
    }
}
