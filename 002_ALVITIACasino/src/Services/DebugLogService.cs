/*
 * Implements ILogService with a Log method that ignores every message and property dictionary.
 */
using System.Collections.Generic;

namespace ALVITIA.Casino.Services
{
    public class DebugLogService : ILogService
    {
        public void Log(string message, Dictionary<string, string> properties = null)
        {
            
        }
    }
}
