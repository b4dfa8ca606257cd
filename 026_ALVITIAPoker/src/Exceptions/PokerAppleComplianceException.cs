/*
 * Derives from HttpRequestException, so handlers that catch HTTP request failures also catch it,
 * and IsAppleComplianceException tells it apart by type.
 */
using System;
using System.Net.Http;

namespace ALVITIA.Poker.Exceptions
{
    public class PokerAppleComplianceException : HttpRequestException
    {
        public PokerAppleComplianceException() { }

        public PokerAppleComplianceException(string message) : base(message) { }

        public PokerAppleComplianceException(string message, Exception inner) : base(message, inner) { }
    }
}
