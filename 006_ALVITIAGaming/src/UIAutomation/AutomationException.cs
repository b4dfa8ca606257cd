/*
 * Exception type for automation failures, built from ApplicationException with a message alone or
 * a message plus its inner cause.
 */
using System;

namespace ALVITIA.Gaming.UIAutomation
{
    public class AutomationException : ApplicationException
    {
        public AutomationException(string message) : base(message)
        {
        }

        public AutomationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
