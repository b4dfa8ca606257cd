namespace ALVITIA.Native
{
    /// <summary>
    /// The shared screens' texts (English), read by code and by XAML through x:Static. The
    /// localized resource file did not come with the code; these are its English values.
    /// </summary>
    internal static class Strings
    {
        public static string CombinationColumnBetsTitle => "Bets";

        public static string CombinationColumnPayTitle => "Pays";

        public static string ErrorBody => "We couldn't load your rewards. If this keeps happening, ";

        public static string ErrorLink => "contact support";

        public static string ErrorTitle => "Something Went Wrong";

        public static string EventIsGoingLive => "This event is going live";

        public static string GoBack => "Go Back";

        public static string HideLegsButtonTitle => "Hide Legs";

        public static string IndexOutOfTitle => " of ";

        public static string MakeBetsBetCombinationPostfix => "Picks";

        public static string MyBetsPageTitle => "My Bets";

        public static string Odds => "Odds";

        public static string Outcome => "Outcome";

        public static string Payout => "Payout";

        public static string PlayerNavLeaguePickerFeaturedRowName => "Featured Players";

        public static string PlayerNavLeaguePickerFeaturedTabName => "Featured";

        public static string PlayerNavPickerErrorBody => "We couldn't load these players. Check your connection and try again.";

        public static string PlayerNavPickerErrorEmptyBody => "There are no players to show here right now.";

        public static string PlayerNavPickerErrorEmptyTitle => "No Players Found";

        public static string PlayerNavPickerErrorHome => "Go to Home";

        public static string PlayerNavPickerErrorLink => "Browse Leagues";

        public static string PlayerNavPickerErrorRefresh => "Refresh";

        public static string PlayerNavPickerErrorTitle => "Something Went Wrong";

        public static string PlayerNavTeamDrawerAllPlayers => "All Players";

        public static string PlayerNavTeamDrawerFeaturedPlayers => "Featured Players";

        public static string PlayerNavTeamDrawerTitle => "Select a Player";

        public static string PlayerNavViewAll => "View All";

        public static string PlayerPageEmptyButton => "Browse Players";

        public static string PlayerPagePlayerNewsEmptyTitle => "No news for this player yet";

        public static string PlayerPagePlayerOddsEmptyBody => "Check back closer to game time for this player's markets.";

        public static string PlayerPagePlayerOddsEmptyTitle => "No Odds Available";

        public static string PlayerPagePlayerStatsEmptyTitle => "No stats for this player yet";

        public static string PlayerPageQuickSgpEmptyBody => "Check back closer to game time for Quick SGPs.";

        public static string PlayerPageQuickSgpEmptyTitle => "No Quick SGPs Available";

        public static string QuickSGPTitleUppercase => "QUICK SGP";

        public static string RemoveFromTopButtonTitle => "Remove from Top";

        public static string SocialShow => "Show";

        public static string SocialTemporaryHide => "Hide for now";

        public static string StatusLostTitle => "Lost";

        public static string StatusOpenTitle => "Open";

        public static string StatusVoidTitle => "Void";

        public static string StatusWonTitle => "Won";

        public static string TakesTooMuchTimeQuestion => "Taking too long?";

        public static string TapToRefresh => "Tap to refresh";

        public static string ViewLegsButtonTitle => "View Legs";

        public static string ViewLess => "View less";

        public static string ViewOlderBetsDescription => "Bets settled more than 90 days ago are in your bet history.";

        public static string ViewOlderBetsTitle => "View Older Bets";

        public static string WagerSplitLearnMoreTitle => "Wager Split";

        public static string WagerSplitLearnMoreDescription => "Your wager is above the maximum for this boost, so it is split: the boosted odds apply up to the maximum and the rest is placed as a regular bet at the unboosted odds.";
    }
}
