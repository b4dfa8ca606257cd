using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Core.Tracking
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.tracking']/interface[@name='EventTrackingBridge']"
    [Register ("com/mirilor/xit/gaming/core/tracking/EventTrackingBridge", "", "Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridgeInvoker")]
    public partial interface IEventTrackingBridge : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.tracking']/interface[@name='EventTrackingBridge']/method[@name='trackEvent' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("trackEvent", "(Ljava/util/Map;)V", "GetTrackEvent_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridgeInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        void TrackEvent (IDictionary<string, Java.Lang.Object?> props);

    }
}
