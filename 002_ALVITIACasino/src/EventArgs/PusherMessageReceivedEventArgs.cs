using System;

namespace ALVITIA.Casino.EventArgs
{
    /// <summary>
    /// Encapsulates data received from Pusher messages.
    /// </summary>
    public class PusherMessageReceivedEventArgs : System.EventArgs
    {
        /// <summary>
        ///  Gets the channel name of the message.
        /// </summary>
        public string ChannelName { get; }

        /// <summary>
        ///  Event name of the message.
        /// </summary>
        public string EventName { get; }

        /// <summary>
        ///  Gets the body of the pusher message.
        /// </summary>
        public string Body { get; }

        /// <summary>
        ///  Constructs a new instance of <see cref="PusherMessageReceivedEventArgs"/>
        /// </summary>
        /// <param name="channelName">channelName of the message.</param>
        /// <param name="eventName">eventName of the message.</param>
        /// <param name="body">body of the message.</param>
        public PusherMessageReceivedEventArgs(string channelName, string eventName, string body)
        {
            // Values are stored unchecked; any of them may be null or empty.
            ChannelName = channelName;
            EventName = eventName;
            Body = body;
        }
    }
}
