namespace ALVITIA.Casino.Interfaces
{
    /// <summary>
    /// Registered with the <see cref="ALVITIA.Casino.Interfaces.IPusherReceivable"/> service
    /// The pusher receiver will pass this notifiable <see cref="PusherNotifiableEvent"/>s it intends to relay
    /// </summary>
    public interface IPusherNotifiable
    {
        /// <summary>
        /// Post a <see cref="PusherNotifiableEvent"/> for notification to external observers
        /// </summary>
        /// <param name="e">The event to relay</param>
        void Notify(PusherNotifiableEvent e);
    }
}
