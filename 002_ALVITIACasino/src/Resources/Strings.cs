namespace ALVITIA.Casino.Resources
{
    /// <summary>
    /// The casino's display texts, one plain value a key (XAML reads them through x:Static).
    /// </summary>
    public static class Strings
    {
        public static string CashBalance => "Cash Balance";
        public static string DisplayUpdateAppAlertBody2 => "Update the app to play it.";
        public static string DisplayUpdateAppAlertBodyNewGame => "This game is new in {0}.";
        public static string DisplayUpdateAppAlertBodyOutdatedGame => "This game has changed in {0}.";
        public static string DisplayUpdateAppAlertCancelText => "Not Now";
        public static string DisplayUpdateAppAlertConfirmText => "Update";
        public static string DisplayUpdateAppAlertTitle => "Update Required";
        public static string ForYouCategoryName => "For You";
        public static string FreeCredits => "Free Credits";
        public static string GameInformationModalOptInButtonText => "Opt In";
        public static string GameInformationModalOptOutButtonText => "Opt Out";
        public static string GameSearchNoResultsFoundDetailText => "Try searching for another game.";
        public static string GameViewModelOverlayBetBehind => "Bet Behind";
        public static string GameViewModelOverlayTableOpens => "Table opens at";
        public static string Insufficient => "Insufficient";
        public static string JackpotTermsLinkText => "Jackpot Terms";
        public static string JackpotWidgetSectionTitle => "Jackpots";
        public static string LowBalanceForMinBetFormat => "Your {0} are too low for the minimum bet. Play with your {1} instead?";
        public static string PCJackpotTermsLinkText => "Jackpot Terms";
        public static string PlayWith => "Play With";
        public static string PlayerContributedJackpotContributionValueText => "Jackpot contribution: {0} per bet";
        public static string PlayerCurrentlyOptedInText => "You are opted in to this jackpot";
        public static string RecentlyPlayedSectionTitle => "Recently Played";
        public static string ReturnToLobby => "Return to Lobby";
        public static string StorageAlmostFullModalBody => "Free up space on your device to play this game.";
        public static string StorageAlmostFullModalHeader => "Storage Almost Full";
        public static string SuggestedSectionTitle => "Suggested";
        public static string TieredJackpotText => "Tiered Jackpot";
        public static string ViewAllButtonText => "View All";
        public static string WantToTryDifferentGame => "Want to try a different game?";
        public static string YouMayAlsoLike => "You May Also Like";
    }
}
