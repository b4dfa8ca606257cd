/*
 * Holds pending deeplink segments that SocialView and the social view model read, and that
 * SocialView clears.
 */
using System.Collections.Generic;
using ALVITIA.Social.Interfaces;

namespace ALVITIA.Social.Utilities
{
    public class SocialDeeplinkContext : ISocialDeeplinkContext
    {
        public List<string> QueryParams { get; set; }
    }
}
