/*
 * Returns a fixed valid bet at +1000 odds whatever the selections, after a 200 ms delay, so
 * callers still await a result that completes later.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;

namespace ALVITIA.Storybook
{
    internal class CalculateBetService : ICalculateBetService
    {
        public async Task<CalculatedBet> CalculateBet(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
        {
            var calculatedBet = new CalculatedBet() { DisplayOdds = "+1000", IsValidBet = true };
            await Task.Delay(200);
            return calculatedBet;
        }
    }
}
