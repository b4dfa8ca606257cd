/*
 * Keeps the most recent debug messages in memory and caps them at 50 by dropping the oldest one on
 * each add that goes over.
 */
using System.Collections.Generic;
using ALVITIA.Social.Interfaces;

namespace ALVITIA.Social.Utilities
{
    public class SocialDebuggingUtil : ISocialDebuggingUtil
    {
        private List<string> debugMessages = new List<string>();

        public void AddDebugMessage(string message)
        {
            debugMessages.Add(message);
            if (debugMessages.Count > 50)
            {
                debugMessages.RemoveAt(0);
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers see later additions.
        /// </summary>
        public List<string> GetDebugMessages()
        {
            return debugMessages;
        }
    }
}
