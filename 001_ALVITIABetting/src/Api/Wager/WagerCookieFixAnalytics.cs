/*
 * Mutable holder of two strings that default to empty and two flags that default to false.
 */
namespace ALVITIA.Betting.Api.Wager
{
    public class WagerCookieFixAnalytics
    {
        public string Jwe = "";
        public string JwsSb = "";
        public bool validatedJwsSb = false;
        public bool validatedPlayPermissions = false;
        public WagerCookieFixAnalytics() { }
    }
}
