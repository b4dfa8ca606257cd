/*
 * Shares one bet through the bet-sharing service, passing the given title, the bet's settlement
 * status as text, its single receipt ID and its selection IDs.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Services;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public class MyBetsShareService : IMyBetsShareService
    {
        private readonly IBetSharingService _betSharingService;

        public MyBetsShareService(IBetSharingService betSharingService)
        {
            _betSharingService = betSharingService;
        }

        public async Task ShareBet(ShelbyBet shelbyBet, string betTitle)
        {
            // Null when the bet has no Selections, and passed on unchanged.
            string[] selectionsIds = shelbyBet.Selections?.Select(s => s.SelectionId).ToArray();
            string[] receiptIds = {shelbyBet.ReceiptId};
            await _betSharingService.ShareBet(betTitle, shelbyBet.SettlementStatus.ToString(), 2,
                receiptIds, selectionsIds);
        }
    }
}
