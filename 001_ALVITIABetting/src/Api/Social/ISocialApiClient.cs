/*
 * Social calls that return success flags. CreatePlacedBetObj builds a string from a placed bet's
 * combination type, provider id, selection ids, teaser points, display odds and receipt id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Api.Social
{
    public interface ISocialApiClient
    {
        Task<bool> PlacedBetEvent(SocialPlacedBetModel placedBet);
        Task<bool> ProcessBetEvent(SocialPlacedBetModel placedBet);
        Task<bool> IsCurrentlyLivestreaming();
        Task<bool> GetLastStatus();
        Task<string> CreatePlacedBetObj(string combinationType, long providerId, List<string> providerSelectionIds, double teaserPoints, string totalEnterpriseDisplayOdds, string receiptId);
    }
}
