/*
 * Separate exception type with the same two forwarding constructors; the second one keeps the
 * given inner exception as the cause.
 */
using System;

namespace ALVITIA.Ident.Location.Exceptions
{
    public class DrareBexLocationRequestException : Exception
    {
        public DrareBexLocationRequestException(string message) : base(message) { }

        public DrareBexLocationRequestException(string message, Exception innerException) : base(message, innerException) { }
    }
}
