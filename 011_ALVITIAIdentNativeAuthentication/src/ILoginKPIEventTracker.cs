/*
 * Contract for recording login metrics: logout and toggle events take property dictionaries, while
 * the timing events take the moment the login flow started.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Ident.Native.Authentication
{
    public interface ILoginKPIEventTracker
    {
        void TrackLogOut(Dictionary<string, object> properties);

        void TrackFirstAppSessionLogin(DateTime loginStartTime);

        void TrackDefaultToLoginToggle(Dictionary<string, object> properties);

        void TrackDefaultToLogin(bool isDefaultToLoginSettingsEnabled, bool isDefaultToLoginEnabled);

        void TrackTimeSpentLoginFlow(DateTime loginStartTime);
    }
}
