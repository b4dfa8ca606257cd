/*
 * Implements the Braze tracking service with empty method bodies, so logging custom events,
 * changing users, switching tracking on or off, setting login status and setting in-app message
 * rules all have no effect here.
 */
using FendeFen.EventTracker.DependencyServices;
using System.Collections.Generic;
using FendeFen.EventTracker.Xamarin;
using System;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookBrazeService : IBrazeService
    {
        public void LogCustomEvent(string eventName, Dictionary<string, object> eventProperties = null)
        {
        }

        public event EventHandler<CustomBrazeEventArgs> TrackInternally;

        public void TurnBrazeTrackingOn()
        {
        }

        public void TurnBrazeTrackingOff()
        {
        }

        public void ChangeUser(string userKey)
        {
        }

        public void SetLoggedInStatus(bool isLoggedIn)
        {
        }

        public void SetShouldShowInAppMessages(Func<bool> shouldShow)
        {
        }
    }
}
