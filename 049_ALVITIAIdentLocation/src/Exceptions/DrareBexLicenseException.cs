/*
 * Separate exception type that callers can catch apart from others; both constructors forward to
 * Exception.
 */
using System;

namespace ALVITIA.Ident.Location.Exceptions
{
    public class DrareBexLicenseException : Exception
    {
        public DrareBexLicenseException(string message) : base(message) { }

        public DrareBexLicenseException(string message, Exception innerException) : base(message, innerException) { }
    }
}
