using System.Linq;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Inf.Native.Extensions;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public static class BetModelExtension
    {
        public static bool IsSingleBet(this IBetModel betModel) => betModel.Type == BetType.Single;

        public static bool IsRoundRobin(this IBetModel betModel) => betModel.Type == BetType.RoundRobin;

        /// <summary>
        /// Whether the bet's current status is a dead heat settlement.
        /// </summary>
        public static bool IsDeadHeat(this IBetModel betModel) => betModel.Status?.Value.IsDeadHeat() == true;

        /// <summary>
        /// A bet counts as SGPx when one of its selections holds nested same game selections.
        /// </summary>
        public static bool IsSGPx(this IBetModel betModel) =>
            betModel.Selections?.Any(selection => selection.NestedSelections.AnyAndNotNull()) == true;
    }
}
