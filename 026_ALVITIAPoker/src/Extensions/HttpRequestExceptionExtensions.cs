/*
 * Extension that reports whether an HttpRequestException is in fact a
 * PokerAppleComplianceException, using a plain type test.
 */
using System.Net.Http;
using ALVITIA.Poker.Exceptions;

namespace ALVITIA.Poker.Extensions
{
    public static class HttpRequestExceptionExtensions
    {
        public static bool IsAppleComplianceException(this HttpRequestException ex)
        {
            return ex is PokerAppleComplianceException;
        }
    }
}
