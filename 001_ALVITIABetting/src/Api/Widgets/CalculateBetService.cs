/*
 * Builds one bet-calculation request from ordinary and same-game selections, then picks the
 * matching bet from the wager API's response. Same-game selections are grouped by event and each
 * group gets a number; the rest are sent one by one. The expected bet type and a selection count
 * decide whether the bet is valid.
 */
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Utilities;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ALVITIA.Betting.Api.Widgets
{
    public class CalculateBetService : ICalculateBetService
    {
        private readonly IWagerApiClient _wagerApiClient;

        public CalculateBetService(IWagerApiClient wagerApiClient)
        {
            _wagerApiClient = wagerApiClient;
        }

        public async Task<CalculatedBet> CalculateBet(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
        {
            // Both arrays must be non-null. Group numbers follow the order events first appear:
            // events A, B, A give A=0 and B=1.
            var groupedSelections = sgpSelections.GroupBy(selection => selection.EventId).ToList();

            var yourBetSelections = new List<Selection>();

            for (int i = 0; i < groupedSelections.Count; i++)
            {
                var eventSelections = groupedSelections[i];

                yourBetSelections.AddRange(eventSelections.Select(selection => new Selection
                {
                    Id = selection.SelectionId,
                    YourBetGroup = i
                }));
            }

            // Only selections not flagged IsSgp are sent here, yet every entry still counts toward
            // the endpoint choice, bet type and validity check.
            var nonSgpSelections = selections.Where(selection => !selection.IsSgp).Select(selection => new Selection
            {
                Id = selection.SelectionId
            }).ToArray();

            var request = new CalculateBetsRequest
            {
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                SelectionsForYourBet = yourBetSelections.ToArray(),
                Selections = nonSgpSelections
            };
            
            // Example: two SGP selections in one event plus one other selection gives one group
            // with both kinds present, so the SGPx endpoint is used.
            var calculatebetsResponse = groupedSelections.Count > 1 || (yourBetSelections.Any() &&
                                                                        selections.Any())
                ? await _wagerApiClient.CachedWidgetCalculateBetsSGPx(request)
                : await _wagerApiClient.CachedWidgetCalculateBets(request);
            
            var expectedBetType = GetBetType(groupedSelections.Count, selections.Length);
            var bet = calculatebetsResponse?.Bets?
                .FirstOrDefault(candidate => candidate?.Type == expectedBetType);

            // Valid only when the bet maps every selection from both arrays; a missing response or
            // bet type gives false and null odds.
            return new CalculatedBet
            {
                IsValidBet = bet?.SelectionsMapped?.Length == selections.Length + sgpSelections.Length,
                DisplayOdds = bet?.DisplayOdds
            };
        }
        
        /// <summary>
        /// 0 selections with 1 group gives YourBet; at most 1 selection with no group gives Single;
        /// anything else, such as 1 and 1, gives Combo.
        /// </summary>
        private string GetBetType(int numSGPs, int numSelections)
        {
            if (numSelections == 0 && numSGPs == 1)
            {
                return "YourBet";
            }
            
            if (numSelections <= 1 && numSGPs == 0)
            {
                return "Single";
            }
               
            return "Combo";
        }
    }
}
