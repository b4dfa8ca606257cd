namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// Messaging center keys that the social web views call back with; each key is the message
    /// name itself.
    /// </summary>
    public static class DKSocialMessagingCallbackKeys
    {
        public const string BettingGroupSelected = nameof(BettingGroupSelected);
    }
}
