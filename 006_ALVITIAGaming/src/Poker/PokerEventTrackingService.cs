/*
 * Adds poker details to analytics event properties and sends them to the tracker under one fixed
 * event name. Both TrackEvent overloads write into the dictionary the caller passes in, so that
 * dictionary ends up holding the added keys. When an exception is given, failure fields are added
 * before the event is sent.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Models;

namespace ALVITIA.Gaming.Poker
{
    public class PokerEventTrackingService : IPokerEventTrackingService
    {
        private readonly IXamarinTracker _tracker;
        private readonly string _eventName = "PokerEvent";
        public PokerEventTrackingService(IXamarinTracker tracker)
        {
            _tracker = tracker;
        }

        /// <summary>
        /// Marks the event as failed and copies the exception's message and stack trace; any keys
        /// already present with these names are overwritten.
        /// </summary>
        private void PopulateExceptionProperties(IDictionary<string, object> properties, System.Exception ex)
        {
            properties["DidFail"] = true;
            properties["ExceptionMessage"] = ex.Message;
            properties["ExceptionStackTrace"] = ex.StackTrace;
        }

        public void TrackEvent(IDictionary<string, object> properties, System.Exception ex = null)
        {
            if (ex != null)
            {
                PopulateExceptionProperties(properties, ex);
            }
            _tracker.TrackEvent(_eventName, properties);
        }

        public void TrackEvent(IDictionary<string, object> properties, PokerGameModel pokerGameModel, System.Exception ex = null)
        {
            // With a null model, GameVariant, TableId and TournamentId are still written, each as
            // null, and IsObserving falls back to false.
            properties["GameVariant"] = pokerGameModel?.GameVariant;
            properties["TableId"] = pokerGameModel?.TableId.ToString();
            properties["TournamentId"] = pokerGameModel?.TournamentId.ToString();
            properties["IsObserving"] = pokerGameModel?.IsObserving ?? false;
            if(ex != null)
            {
                PopulateExceptionProperties(properties, ex);
            }
            _tracker.TrackEvent(_eventName, properties);
        }
    }
}
