/*
 * Contract for collecting debug message strings and reading the collected list back.
 */
using System.Collections.Generic;

namespace ALVITIA.Social.Interfaces
{
    public interface ISocialDebuggingUtil
    {
        void AddDebugMessage(string message);
        List<string> GetDebugMessages();
    }
}
