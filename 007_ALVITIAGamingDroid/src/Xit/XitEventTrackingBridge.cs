/*
 * Receives tracking events from the native layer as Java-keyed properties and converts them to a
 * C# dictionary. It stamps the current page and a Native flag, then forwards the event to the app
 * tracker under the name found in the properties.
 */
using ALVITIA.Inf.Native.Interfaces;
using Com.Mirilor.Xit.Gaming.Core.Tracking;
using ALVITIA.Casino.Android.Utilities;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitEventTrackingBridge : Java.Lang.Object, IEventTrackingBridge
    {
        private readonly IXamarinTracker _xamarinTracker;
        private readonly INavigationContext _navigationContext;
        
        public XitEventTrackingBridge(
            IXamarinTracker xamarinTracker,
            INavigationContext navigationContext)
        {
            _xamarinTracker = xamarinTracker;
            _navigationContext = navigationContext;
        }

        public void TrackEvent(IDictionary<string, Java.Lang.Object> props)
        {
            Dictionary<string, object> dict =
                DictionaryConverter.ToCSharpObjectCompatibleDictionary<string>(props, _xamarinTracker);

            // These assignments overwrite any incoming properties with the same keys.
            dict["Page"] = _navigationContext.GetCurrentPageType();
            dict["Native"] = true;

            // A missing or non-string event name means the event is dropped without tracking; the
            // name key itself stays in the dictionary that is sent on.
            if (dict.TryGetValue("dk_etsdk_event", out object eventName) && eventName is string eventNameText)
            {
                switch (eventNameText)
                {
                    /* Some events should be tracked with ping */
                    case "Tap":
                        _xamarinTracker.TrackEventWithPing(eventNameText, dict);
                        break;
                    default:
                        _xamarinTracker.TrackEvent(eventNameText, dict, false);
                        break;
                }
            }
        }
    }
}
