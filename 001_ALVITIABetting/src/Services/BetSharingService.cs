/*
 * Packages a bet's name, status, provider and selection and receipt identifiers into a list of
 * anonymous objects, then opens a social sharing modal seeded with that list as receipt data.
 * ShareBet builds the list through CreateSharingObjects, which wraps each selection id via
 * CreateSelectedOutcome, and passes the injected network engine to the modal's view model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Betting.Services
{
    public class BetSharingService : IBetSharingService
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public BetSharingService(IGamingNetworkEngine gamingNetworkEngine)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        public async Task ShareBet(string betName, string betStatus, int providerId, IEnumerable<string> receiptIds, IEnumerable<string> selectionIds)
        {
            var initialItems = CreateSharingObjects(betName, betStatus, providerId, receiptIds, selectionIds);
            await new SocialModalPage { BindingContext = new SocialModalPageViewModel(_gamingNetworkEngine, SocialModalPageViewModel.InitialDataType.Receipt, initialItems) }.Show();
        }

        private static IEnumerable<object> CreateSharingObjects(string betName, string betStatus, int providerId, IEnumerable<string> receiptIds, IEnumerable<string> selectionIds)
        {
            // The list keeps a fixed order: status first, then one entry per selection in input
            // order, then bet name, then receipt ids; with no selections, only those three entries
            // remain.
            var initialItems = new List<object> { new { BetStatus = betStatus } };
            // Every selection gets the same providerId, so two selection ids yield two nested
            // SelectedOutcome entries differing only by SelectionId.
            initialItems.AddRange(selectionIds.Select(s => CreateSelectedOutcome(providerId, s)).ToArray());
            initialItems.Add(new { BetName = betName });
            initialItems.Add(new { ReceiptIds = receiptIds });
            return initialItems;
        }

        private static object CreateSelectedOutcome(int providerId, string selectionId)
        {
            return new
            {
                SelectedOutcome = new
                {
                    ProviderId = providerId,
                    Selection = new
                    {
                        SelectionId = selectionId
                    }
                }
            };
        }
    }
}
