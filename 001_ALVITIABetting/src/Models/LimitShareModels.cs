namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// How the stake box shows a stake limit shared with other bets: Off shows the payout as usual.
    /// </summary>
    public enum PayoutInfoLimitShareDisplayType
    {
        Off,
        Message
    }

    /// <summary>
    /// The player's betting limit settings that the stake box reads.
    /// </summary>
    public class BettingSettingsSelfExclusionModel
    {
        public PayoutInfoLimitShareDisplayType PayoutInfoLimitShareDisplayType { get; set; }
    }

    /// <summary>
    /// A maximum stake shared with other bets, and the message the stake box shows about it.
    /// </summary>
    public class SharedMaxModel
    {
        public string LimitShareMessage { get; set; }
    }
}
