using System;

namespace ALVITIA.Casino.EventArgs
{
    public class ServiceStatusNotificationEventArgs : System.EventArgs
    {
        /// <summary>
        ///  Gets the level of the message.
        /// </summary>
        public string Level { get; }

        /// <summary>
        ///  Gets the body of the message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        ///  Constructs a new instance of <see cref="ServiceStatusNotificationEventArgs"/>
        /// </summary>
        /// <param name="level">level of the message</param>
        /// <param name="message">message to be notified.</param>
        public ServiceStatusNotificationEventArgs(string level, string message)
        {
            // Whitespace-only text counts as missing and throws ArgumentNullException, not
            // ArgumentException.
            if (string.IsNullOrWhiteSpace(level))
            {
                throw new ArgumentNullException(nameof(level));
            }

            if (string.IsNullOrWhiteSpace(message))
            {
                throw new ArgumentNullException(nameof(message));
            }

            Level = level;
            Message = message;
        }
    }
}
