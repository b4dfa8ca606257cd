/*
 * Carries the details of a deposit that failed during gameplay. It holds a context string, the
 * game name and identifier, and an optional exception, and Reason() joins them into one message.
 */
using System;

namespace ALVITIA.Casino.EventArgs
{
    public class DepositFailedEventArgs : System.EventArgs
    {
        private Exception _exception;
        private string _gameName;
        private string _gameGuid;

        public string Context { get; }
        /// <summary>
        /// Returns null when no exception was passed to the constructor.
        /// </summary>
        public string StackTrace => _exception?.StackTrace;

        public DepositFailedEventArgs(string context, string gameName, string gameGuid, Exception exception = null)
        {
            Context = context;
            _exception = exception;
            _gameName = gameName;
            _gameGuid = gameGuid;
        }

        public string Reason()
        {
            // Without an exception, the message ends with "No Exception " where the exception text
            // would be.
            return $"Deposit failed during gameplay for: {_gameName}, with Guid: {_gameGuid}, with exception: {_exception?.Message ?? "No Exception "}";
        }
    }
}
