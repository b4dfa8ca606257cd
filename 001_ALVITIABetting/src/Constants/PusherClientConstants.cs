/*
 * Pusher name prefixes for events, offers and event groups, each ending in a hyphen.
 */
namespace ALVITIA.Betting.Constants
{
    public class PusherClientConstants
    {
        public const string EVENT  = "eventv2-";
        public const string OFFER  = "offerv2-";
        public const string EVENTGROUP = "eventgroupv2-";
    }
}
