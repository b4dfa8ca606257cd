namespace ALVITIA.Gaming.ViewModels {
    /// <summary>
    /// Interface for Pusher only when visible ViewModels
    /// </summary>
    public interface IPusherOnlyWhenVisible {
        /// <summary>
        /// Attach to actions/signalR
        /// </summary>
        /// <param name="refreshOutcomes"></param>
        void ReconnectToPusher(bool refreshOutcomes);

        /// <summary>
        /// Remove from actions/signalR
        /// </summary>
        void UnsubscribeFromPusher();

        /// <summary>
        /// Is Page visible /taking part of the Logic
        /// </summary>
        bool IsPusherOn {
            // Read-only here; implementers decide when it flips, and callers should check it
            // rather than assume reconnect or unsubscribe has already run.
            get;
        }
    }
}
