namespace ALVITIA.Betting
{
    /// <summary>
    /// Sizes the slip's views share. A round robin option row in the parlay's options stack is one
    /// slip bet row high: the bet section's default height.
    /// </summary>
    public static class DependencyProperties
    {
        public static int SLIP_BET_ROW_HEIGHT => Actions.BetSlipParlaySectionHeightHandler.DefaultHeight;
    }
}
