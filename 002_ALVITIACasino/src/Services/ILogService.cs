/*
 * Logs a message with optional string properties, null by default.
 */
namespace ALVITIA.Casino.Services
{
    using System.Collections.Generic;

    public interface ILogService
    {
        void Log(string message, Dictionary<string, string> properties = null);
    }
}
