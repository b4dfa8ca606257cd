/*
 * Plain exception type for cookie sharing failures, with only the three standard exception
 * constructors and no extra state.
 */
using System;

namespace ALVITIA.Poker.Exceptions
{
    public class CookieSharingException : Exception
    {
        public CookieSharingException()
        {
        }

        public CookieSharingException(string message)
            : base(message)
        {
        }

        public CookieSharingException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
