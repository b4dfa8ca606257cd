/*
 * Plain exception type with only the standard message and inner exception constructors and no
 * extra state, so callers can catch this case by type.
 */
using System;

namespace ALVITIA.Poker.Exceptions
{
    public class NullUserProfileResponseException : Exception
    {
        public NullUserProfileResponseException()
        {
        }

        public NullUserProfileResponseException(string message)
            : base(message)
        {
        }

        public NullUserProfileResponseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
