namespace ALVITIA.Pools
{
    /// <summary>
    /// Display texts and formats of the pools screens.
    /// </summary>
    public static class PoolStrings
    {
        /// <summary>{0}: entry count.</summary>
        public const string FormatEntryDataUnlimitedLabel = "{0} Entries";

        /// <summary>{0}: entry count, {1}: the most entries allowed.</summary>
        public const string FormatEntryDataLabel = "{0}/{1} Entries";

        /// <summary>{0}: number of entries.</summary>
        public const string EntryCountDisplayLabel = "{0} Entries";

        /// <summary>{0}: number of entries, {1}: their total fee.</summary>
        public const string EntryCountDisplayWithTotalLabel = "{0} Entries: {1}";

        public const string ReferAFriendTitle = "Refer a Friend";

        public const string ReferAFriendBody = "Invite your friends to play pools with you.";

        public const string ReferAFriendViaPersonalLinkTitle = "Share your personal link";
    }
}
