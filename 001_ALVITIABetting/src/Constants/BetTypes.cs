/*
 * Lists the bet kinds. Each one carries a Description string code that does not follow its
 * ordinal; for example, Teaser is ordinal 3 but is tagged "8".
 */
using System.ComponentModel;

namespace ALVITIA.Betting.Constants
{
    /// <summary>
    /// WalletSDK BetTypes
    /// </summary>
    public enum BetTypes
    {
        [Description("3")]
        YourBet,

        [Description("2")]
        Combo,

        [Description("1")]
        Single,

        [Description("8")]
        Teaser
    }
}
