/*
 * Tracks the subscription lifecycle of one real-time update channel through four statuses: not
 * connected, queued, subscribing and connected. Callers report each event by calling the matching
 * method. Each of those methods logs to the console when the current status is not one it expects
 * before that event, then moves to the new status anyway. Failures count down from a budget that
 * is set when a subscribe attempt starts, and the connect time is recorded in UTC.
 */
using System;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public class UpdateChannelState
	{
        
        #region Constants

        private const bool ShouldPrintDebugLogs = true;
        /// <summary>
        /// This is the retry budget: with 3, the third FailedToSubscribe after
        /// AttemptingToSubscribe returns the status to NotConnected.
        /// </summary>
        private const int MaxRequestAttempts = 3;

        #endregion

        #region Public members

        public int RequestAttemptsRemaining { get; private set; }
        public DateTime ConnectedTimestamp { get; private set; }
        public bool UsedInitialDataOnLastSubscribe { get; set; }
        public ChannelStatus Status { get; private set; }
        public AbstractUpdateChannelConfiguration Configuration { get; set; }

        #endregion

        #region Constructor

		public UpdateChannelState(AbstractUpdateChannelConfiguration configuration)
		{
            Configuration = configuration;
            Status = ChannelStatus.NotConnected;
            UsedInitialDataOnLastSubscribe = false;
		}

        #endregion

        #region Methods

        /// <summary>
        /// Resets the retry budget, so it must run before FailedToSubscribe calls count down, and
        /// records whether initial data was requested.
        /// </summary>
        public void AttemptingToSubscribe(bool initialData)
        {
            if (Status != ChannelStatus.NotConnected)
            {
                PrintDebugLog("ERROR: Attempting to subscribe to channel " + Configuration.ChannelKey + " from status " + Status.ToString());
            }

            Status = ChannelStatus.Subscribing;
            RequestAttemptsRemaining = MaxRequestAttempts;
            UsedInitialDataOnLastSubscribe = initialData;
        }

        public void QueueingForSubscription()
        {
            if (Status != ChannelStatus.NotConnected)
            {
                PrintDebugLog("ERROR: Attempted to subscribe to channel " + Configuration.ChannelKey + " from status " + Status.ToString());
            }

            Status = ChannelStatus.QueuedToSubscribe;
        }

        public void SuccessfullySubscribed()
        {
            // A queued channel may go straight to Connected without passing through Subscribing.
            if (Status != ChannelStatus.Subscribing && Status != ChannelStatus.QueuedToSubscribe)
            {
                PrintDebugLog("ERROR: Subscribed to channel " + Configuration.ChannelKey + " from status " + Status.ToString());
            }

            Status = ChannelStatus.Connected;
            ConnectedTimestamp = DateTime.UtcNow;
        }

        public void FailedToSubscribe()
        {
            if (Status != ChannelStatus.Subscribing)
            {
                PrintDebugLog("ERROR: Failed to subscribe to channel " + Configuration.ChannelKey + " from status " + Status.ToString());
            }

            // While attempts remain the status stays Subscribing; for example, 3 to 2 leaves it
            // Subscribing so the caller can retry.
            RequestAttemptsRemaining--;
            // Because the check is <= rather than ==, failures after zero push the count negative
            // and still leave NotConnected.
            if (RequestAttemptsRemaining <= 0)
            {
                // Stopped trying to connect, call it Diconnected so it can be an option to try again
                Status = ChannelStatus.NotConnected;
            }
        }

        public void Disconnected()
        {
            Status = ChannelStatus.NotConnected;
        }

        #endregion

        #region ENUM

        public enum ChannelStatus
        {
            NotConnected,
            QueuedToSubscribe,
            Subscribing,
            Connected
        }

        #endregion

        #region Log

        private void PrintDebugLog(string message)
        {
            PrintLog(message);
        }

        private void PrintLog(string message)
        {
            // Prefixes each message with the channel key, so Configuration must be non-null
            // whenever a status check logs.
            Console.WriteLine("**UpdateChannelState(" + Configuration.ChannelKey + "): " + message);
        }


        #endregion
    
    }
}
