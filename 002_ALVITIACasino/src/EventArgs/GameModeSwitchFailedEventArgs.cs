/*
 * Holds a context string and a reason string for a failed game mode switch. Context() and Reason()
 * return them unchanged, and neither is checked for null.
 */
namespace ALVITIA.Casino.EventArgs
{
    public class GameModeSwitchFailedEventArgs : System.EventArgs
    {
        private readonly string _context;
        private readonly string _reason;

        public GameModeSwitchFailedEventArgs(string context, string reason)
        {
            _context = context;
            _reason = reason;
        }

        public string Context()
        {
            return _context;
        }

        public string Reason()
        {
            return _reason;
        }
    }
}
