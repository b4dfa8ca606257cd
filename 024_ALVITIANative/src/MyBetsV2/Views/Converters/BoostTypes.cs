using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// Which boost label types stand for a boost, early win or free bet that applies to the bet.
    /// </summary>
    internal static class BoostTypes
    {
        internal static bool IsActive(BoostType type)
        {
            switch (type)
            {
                case BoostType.FreeBet:
                case BoostType.BoostActive:
                case BoostType.EarlyWinActive:
                case BoostType.QualifyingBetActive:
                case BoostType.PercentageBoost:
                case BoostType.FixedBoost:
                case BoostType.EarlyWin:
                case BoostType.QualifyingBet:
                    return true;
                default:
                    return false;
            }
        }
    }
}
