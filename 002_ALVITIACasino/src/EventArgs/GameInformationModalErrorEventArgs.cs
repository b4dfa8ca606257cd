/*
 * Holds why showing a game's information modal failed, and Context() builds one message from the
 * game name, identifier, reason and exception stack trace.
 */
using System;

namespace ALVITIA.Casino.EventArgs
{
    public class GameInformationModalErrorEventArgs : System.EventArgs
    {
        readonly string _gamename;
        private readonly string _reason;
        private readonly string _gameGuid;
        private readonly Exception _exception;
        /// <summary>
        /// Both this property and Context() read the exception with no null check, so callers must
        /// pass a non-null exception.
        /// </summary>
        public string StackTrace => _exception.StackTrace;

        public GameInformationModalErrorEventArgs(string gameName, string gameGuid, string reason, Exception exception)
        {
            _gamename = gameName;
            _gameGuid = gameGuid;
            _reason = reason;
            _exception = exception;
        }

        public string Context()
        {
            return $"Presentation of game information modal for: {_gamename} Guid: {_gameGuid} failed due to - {_reason} with stack trace: {_exception.StackTrace}";
        }
    }
}
