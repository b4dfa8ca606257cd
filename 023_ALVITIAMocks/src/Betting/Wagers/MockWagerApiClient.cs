/*
 * Stands in for the wager API by returning canned JSON responses, chosen by public scenario
 * properties that a test sets before calling. PlaceBets and GetBets branch on
 * ErrorDuringLiveBetDelay, StatusCode and DeclineReason. CalculateBets first picks a base response
 * by bet-shape flags and records its hard stake limit in RemainingAmount. It may then replace that
 * response with a rewards or teaser response and stamp a status code. Cash-out methods key off
 * fixed bet IDs, and the remaining members return fixed or simply built results. Most responses
 * come back as already completed tasks.
 */
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Foundation;
using ALVITIA.Mocks.Betting.Shelby;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Mocks.Betting.Wagers
{
    public class MockWagerApiClient : IWagerApiClient
    {
        #region Mock Data Classes
        /// <summary>
        /// Root object of BetPlacementResponses.json. PlaceBets indexes MockBets from 0 to 5, and
        /// AcceptPurchase also reads index 0.
        /// </summary>
        public class MockPlaceBetResponses
        {
            public List<PlaceBetResponse> MockBets { get; set; }
        }

        /// <summary>
        /// Root object of CalculateBetWithRewards.json. Its MockRewards entries 0 to 6 map to the
        /// ValidReward scenarios in CalculateBets.
        /// </summary>
        public class MockCalculateRewardsResponses
        {
            public List<CalculateBetsResponse> MockRewards { get; set; }
        }

        /// <summary>
        /// Root object shared by the CalculateBet*Response files. CalculateBets indexes
        /// MockCalculates by bet shape and by same-game parlay count.
        /// </summary>
        public class MockCalculateBetsResponses
        {
            public List<CalculateBetsResponse> MockCalculates { get; set; }
        }

        /// <summary>
        /// Root object of LiveBetAfterDelayResponses.json. GetBets reads only entries 0, 1 and 2 of
        /// bets.
        /// </summary>
        public class MockBetHistoryResponses
        {
            public List<PurchasesResponse> bets { get; set; }
        }
        #endregion

        #region properties and variables
        /// <summary>
        /// When true, CalculateBets replaces any base or reward response with a teaser response,
        /// and ValidReward is then checked only for freeBetRR.
        /// </summary>
        public bool AreTeasersAvailable { get; set; }
        public string ValidReward { get; set; } // sets the scenario for valid rewards (used in calculate bets)
        public string DeclineReason { get; set; } // sets the decline reason of a place bet response
        public string StatusCode { get; set; } // sets statusCode of a place bet response
        public decimal? BonusMaxWager { get; set; }
        /// <summary>
        /// This is an output rather than an input. Each CalculateBets call that gets past the
        /// ReturnNull check overwrites it with the first bet's MaxStakeHardLimit.
        /// </summary>
        public decimal? RemainingAmount { get; set; }
        /// <summary>
        /// Scenario key shared by GetBets and PlaceBets. In PlaceBets, null means there is no
        /// live-delay scenario. GetBets maps noError, SelectionClosed and any other value, null
        /// included, to entries 0, 1 and 2.
        /// </summary>
        public string ErrorDuringLiveBetDelay { get; set; }
        /// <summary>
        /// Makes CalculateBets wait 100 seconds before answering. In PlaceBets it selects entry 5,
        /// but only when StatusCode is null.
        /// </summary>
        public bool CalculateDoesntReturn { get; set; }
        /// <summary>
        /// Makes CalculateBets return null. It is checked only after the optional delay and the
        /// first file load.
        /// </summary>
        public bool ReturnNull { get; set; }
        /// <summary>
        /// Applied last in CalculateBets, so it overrides the status of whichever response was
        /// finally chosen, including reward and teaser responses.
        /// </summary>
        public bool SetStatusCodeSelectionsCannotBeCombined { get; set; }
        public bool IsParlayBet { get; set; }
        public bool IsSameGameParlayBet { get; set; }
        /// <summary>
        /// Selects the entry in the same-game parlay files. CalculateBets shows how 0, 2 and 3 map.
        /// </summary>
        public int SameGameParlayBetsCount { get; set; }
        /// <summary>
        /// Read only for same-game parlays: Regular selects CalculateBetSGPResponse, and any other
        /// value selects CalculateSmartBetSGPResponse.
        /// </summary>
        public CalculateBetsResponseStatus CalculateBetsResponse { get; set; }

        public bool IsOneRegularAndOneSameGameParlayBet { get; set; }
        public bool IsTwoRegularsAndOneSameGameParlayBet { get; set; }

        public bool IsProgressiveParlayBet { get; set; }
        public bool IsProgressiveParlayBetAndOneSingle { get; set; }
        public bool IsProgressiveParlayBetAndTwoSinglesAndParlay { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Ignores betWaitingIds; the result depends only on ErrorDuringLiveBetDelay.
        /// </summary>
        public Task<PurchasesResponse> GetBets(List<string> betWaitingIds)
        {
            PurchasesResponse purchasesResponse = null;
            var mockBetHistories = GetMockResponse<MockBetHistoryResponses>("LiveBetAfterDelayResponses");

            if (ErrorDuringLiveBetDelay == "noError")
            {
                purchasesResponse = mockBetHistories.bets[0];
            }
            else if (ErrorDuringLiveBetDelay == "SelectionClosed")
            {
                purchasesResponse = mockBetHistories.bets[1];
            }
            else
            {
                purchasesResponse = mockBetHistories.bets[2];
            }

            return Task.FromResult(purchasesResponse);
        }

        /// <summary>
        /// Ignores the request. ErrorDuringLiveBetDelay takes precedence: null leads to the
        /// StatusCode and DeclineReason branches, OddsChanged gives entry 4, and any other value
        /// gives entry 3, the pending delayed response.
        /// </summary>
        public Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request)
        {
            PlaceBetResponse placeBetResponse = null;
            var mockPlaceBetResponses = GetMockResponse<MockPlaceBetResponses>("BetPlacementResponses");

            if (ErrorDuringLiveBetDelay == null)
            {
                if (StatusCode != null)
                {
                    if (DeclineReason != null)
                    {
                        // Example: StatusCode CustomerLimitsError with DeclineReason X gives entry
                        // 0 with status PurchaseNotAccepted, and its first decline reason is named
                        // CustomerLimitsError with reason X.
                        if (StatusCode == "CustomerLimitsError")
                        {
                            #region decline reason for second or third bets on continue and delayed live bets
                            placeBetResponse = mockPlaceBetResponses.MockBets[0];
                            placeBetResponse.StatusCode = "PurchaseNotAccepted";
                            // Writes into the first bet's first decline reason, so entry 0 in the
                            // file must hold at least one bet with one decline reason.
                            placeBetResponse.Response.Bets[0].DeclineReasons[0].Name = StatusCode;
                            placeBetResponse.Response.Bets[0].DeclineReasons[0].Reason = DeclineReason;
                            #endregion
                        }
                        else if (DeclineReason != "OddsNotMatch")
                        {
                            #region general purchase not accepted
                            // Any decline reason other than OddsNotMatch is written as the name of
                            // the first decline reason on entry 0.
                            placeBetResponse = mockPlaceBetResponses.MockBets[0];
                            placeBetResponse.StatusCode = "PurchaseNotAccepted";
                            placeBetResponse.Response.Bets[0].DeclineReasons[0].Name = DeclineReason;
                            #endregion
                        }
                        else
                        {
                            #region decline reason odds changed
                            // OddsNotMatch uses entry 1 instead of 0, with the same status and
                            // name overrides.
                            placeBetResponse = mockPlaceBetResponses.MockBets[1];
                            placeBetResponse.StatusCode = "PurchaseNotAccepted";
                            placeBetResponse.Response.Bets[0].DeclineReasons[0].Name = DeclineReason;
                            #endregion
                        }
                    }
                    else
                    {
                        #region Status Code set - used for accepted response/error response
                        // With no decline reason, entry 0 is returned with StatusCode copied as
                        // given, which covers both accepted and error statuses.
                        placeBetResponse = mockPlaceBetResponses.MockBets[0];
                        placeBetResponse.StatusCode = StatusCode;
                        #endregion
                    }
                }
                else if(CalculateDoesntReturn == true)
                {
                    // Checked only when StatusCode is null.
                    placeBetResponse = mockPlaceBetResponses.MockBets[5];
                }
                else
                {
                    // Default when no scenario property that PlaceBets reads is set.
                    placeBetResponse = mockPlaceBetResponses.MockBets[2];
                }
            }
            else if(ErrorDuringLiveBetDelay == "OddsChanged")
            {
                #region Odds do not match
                placeBetResponse = mockPlaceBetResponses.MockBets[4];
                #endregion
            }
            else
            {
                #region Delayed Place Bets response - When Live Bet Accepted is still pending & some selections present in all kind of tabs
                placeBetResponse = mockPlaceBetResponses.MockBets[3];
                #endregion

            }
            return Task.FromResult<PlaceBetResponse>(placeBetResponse);
        }

        /// <summary>
        /// Ignores request, caller and isRecall. It works in stages: the optional delay, then a
        /// base response from the first matching bet-shape flag, then the RemainingAmount capture,
        /// then any reward or teaser override, and finally the optional status stamp.
        /// </summary>
        public async Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request, CalculateBetsCaller caller, bool isRecall)
        {

            if (CalculateDoesntReturn)
            {
                await Task.Delay(100_000);
            }
            CalculateBetsResponse calculateBetsResponse =  null;
            var mockCalculateBets = GetMockResponse<MockCalculateBetsResponses>("CalculateBetResponses");

            // Default base response when no bet-shape flag is set.
            calculateBetsResponse = mockCalculateBets.MockCalculates[0];

            if (ReturnNull)
            {
                return null;
            }

            // Only the first true flag in this chain applies. For example, if IsParlayBet and
            // IsSameGameParlayBet are both true, the result is MockCalculates[1].
            if (IsParlayBet)
            {
                calculateBetsResponse = mockCalculateBets.MockCalculates[1];
            }
            else if(IsOneRegularAndOneSameGameParlayBet)
            {
                var mockCalculatesSGPx = GetMockResponse<MockCalculateBetsResponses>("CalculateBetRegularAndSGPResponse");
                calculateBetsResponse = mockCalculatesSGPx.MockCalculates[0];
            }
            else if (IsTwoRegularsAndOneSameGameParlayBet)
            {
                var mockCalculatesSGPx = GetMockResponse<MockCalculateBetsResponses>("CalculateBetRegularAndSGPResponse");
                calculateBetsResponse = mockCalculatesSGPx.MockCalculates[1];
            }
            else if (IsSameGameParlayBet)
            {
                if (CalculateBetsResponse == CalculateBetsResponseStatus.Regular)
                {
                    var mockCalculatesSGP = GetMockResponse<MockCalculateBetsResponses>("CalculateBetSGPResponse");

                    // For Regular pricing, count 2 gives entry 1 and count 3 gives entry 2. Every
                    // other count, 0 and 1 included, gives entry 0.
                    switch (SameGameParlayBetsCount)
                    {
                        case 2:
                            calculateBetsResponse = mockCalculatesSGP.MockCalculates[1];
                            break;
                        case 3:
                            calculateBetsResponse = mockCalculatesSGP.MockCalculates[2];
                            break;
                        default:
                            calculateBetsResponse = mockCalculatesSGP.MockCalculates[0];
                            break;
                    }
                }
                else
                {
                    var mockCalculatesSGP = GetMockResponse<MockCalculateBetsResponses>("CalculateSmartBetSGPResponse");

                    // Other pricing indexes by count minus one and treats 0 like 1. For example,
                    // count 3 gives entry 2.
                    if (SameGameParlayBetsCount == 0)
                        calculateBetsResponse = mockCalculatesSGP.MockCalculates[0];
                    else
                        calculateBetsResponse = mockCalculatesSGP.MockCalculates[SameGameParlayBetsCount - 1];
                }
            }
            else if (IsProgressiveParlayBet)
            {
                var mockCalculatesProgressiveParlay = GetMockResponse<MockCalculateBetsResponses>("CalculateBetProgressiveParlayResponse");
                calculateBetsResponse = mockCalculatesProgressiveParlay.MockCalculates[0];
            }
            else if (IsProgressiveParlayBetAndOneSingle)
            {
                var mockCalculatesProgressiveParlay = GetMockResponse<MockCalculateBetsResponses>("CalculateBetProgressiveParlayResponse");
                calculateBetsResponse = mockCalculatesProgressiveParlay.MockCalculates[1];
            }
            else if (IsProgressiveParlayBetAndTwoSinglesAndParlay)
            {
                var mockCalculatesProgressiveParlay = GetMockResponse<MockCalculateBetsResponses>("CalculateBetProgressiveParlayResponse");
                calculateBetsResponse = mockCalculatesProgressiveParlay.MockCalculates[2];
            }

            // Captured from the base response before any reward or teaser replacement, so
            // RemainingAmount follows the bet shape, not the reward scenario. The base response
            // must contain at least one bet.
            RemainingAmount = calculateBetsResponse.Bets[0].MaxStakeHardLimit;

            if (AreTeasersAvailable)
            {
                if (ValidReward == "freeBetRR")
                {
                    // freeBetRR with teasers reads the same entry 6 of the rewards file as the
                    // path without teasers.
                    calculateBetsResponse = GetMockResponse<MockCalculateRewardsResponses>("CalculateBetWithRewards").MockRewards[6];
                }
                else
                {
                    // CalculateWithTeasers.json holds a bare CalculateBetsResponse, not a list
                    // wrapper.
                    calculateBetsResponse = GetMockResponse<CalculateBetsResponse>("CalculateWithTeasers");
                }
            }
            else if (ValidReward != null)
            {
                var mockCalculateRewards = GetMockResponse<MockCalculateRewardsResponses>("CalculateBetWithRewards");

                // Any ValidReward value not listed here leaves the base response in place.
                if (ValidReward == "freeBet1")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[0];
                    // freeBet1 and oddsBoost share entry 0. The free-bet scenario differs only in
                    // that it clears BetBoosts.
                    calculateBetsResponse.Bets[0].BetBoosts = null;
                }
                else if (ValidReward == "freeBet2")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[1];
                    calculateBetsResponse.Bets[0].BetBoosts = null;
                }
                else if (ValidReward == "freeBetParlay")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[2];
                }
                else if (ValidReward == "oddsBoost")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[0];
                }
                else if (ValidReward == "oddsBoostUpdate")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[3];
                }
                else if (ValidReward == "profitBoost")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[4];
                    // Profit-boost scenarios clear FreeBets, so only the boost stays on the first
                    // bet.
                    calculateBetsResponse.Bets[0].FreeBets = null;
                }
                else if (ValidReward == "profitBoostUpdate")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[5];
                    calculateBetsResponse.Bets[0].FreeBets = null;
                }
                else if (ValidReward == "freeBetRR")
                {
                    calculateBetsResponse = mockCalculateRewards.MockRewards[6];
                }
            }

            if (SetStatusCodeSelectionsCannotBeCombined)
            {
                calculateBetsResponse.StatusCode = "SelectionsCannotBeCombined";
            }
            return await Task.FromResult<CalculateBetsResponse>(calculateBetsResponse);
        }

        /// <summary>
        /// Appends .json and loads through FileUtility with MockJSONDummy as the second type
        /// argument.
        /// </summary>
        private T GetMockResponse<T>(String fileName)
        {
            return FileUtility.GetParsedMockData<T, MockJSONDummy>(fileName + ".json");
        }

        /// <summary>
        /// Answers only bet IDs 12256 to 12259: 12256 is Accepted, 12257 Declined, and 12258 and
        /// 12259 LiveDelay, each with a cash-out amount of 180. Any other ID returns null.
        /// </summary>
        public Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request)
        {
            if (request.CashOutInformation.BetId == "12256") {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "Accepted",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId = "12256"
                        }
                    }
                });
            }
            else if (request.CashOutInformation.BetId == "12257")
            {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "Declined",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId = "12257"
                        }
                    }
                });
            }
            else if (request.CashOutInformation.BetId == "12258")
            {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId = "12258"
                        }
                    }
                });
            }
            else if (request.CashOutInformation.BetId == "12259")
            {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId = "12259"
                        }
                    }
                });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows Cashout's LiveDelay IDs: 12258 now resolves to Accepted while 12259 stays
        /// LiveDelay, so the two IDs cover a delay that settles and one that stays pending. Other
        /// IDs return null.
        /// </summary>
        public Task<CashOutOperationResponse> GetDelayedCashout(Int64 betId)
        {
            if (betId == 12258)
            {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "Accepted",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId =  "12258"
                        }
                    }
                });
            }
            else if (betId == 12259)
            {
                return Task.FromResult(new CashOutOperationResponse()
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0m,
                        CashOutInformation = new CashOutInformation
                        {
                            BetId = "12259"
                        }
                    }
                });
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Both cached-widget variants pass to CalculateBets with the multiple-picks caller, so
        /// they obey the same scenario properties, including the 100-second delay.
        /// </summary>
        public Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request)
        {
            return CalculateBets(request, CalculateBetsCaller.BetSlipState_AddMultiplePicksAtOnce, false);
        }

        public Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request)
        {
            return CalculateBets(request, CalculateBetsCaller.BetSlipState_AddMultiplePicksAtOnce, false);
        }

        /// <summary>
        /// Ignores both IDs and returns entry 0 of BetPlacementResponses without applying the
        /// status overrides that PlaceBets makes.
        /// </summary>
        public Task<PlaceBetResponse> AcceptPurchase(string purchaseId, string newOfferId)
        {
            return Task.FromResult(GetMockResponse<MockPlaceBetResponses>("BetPlacementResponses").MockBets[0]);
        }

        /// <summary>
        /// Returns a newly built PlaceBetResponse with no properties set here.
        /// </summary>
        public Task<PlaceBetResponse> RejectPurchase(string purchaseId)
        {
            return Task.FromResult(new PlaceBetResponse());
        }

        /// <summary>
        /// Both token methods return fixed token strings with a 3600-second lifetime.
        /// </summary>
        public Task<EnterpriseJWT> GenerateEnterpriseJWT()
        {
            return Task.FromResult(new EnterpriseJWT { Token = "mock-enterprise-token", ExpiresInSeconds = 3600 });
        }

        public Task<EnterpriseJWT> GenerateAnonymousEnterpriseJWT()
        {
            return Task.FromResult(new EnterpriseJWT { Token = "mock-anonymous-token", ExpiresInSeconds = 3600 });
        }

        /// <summary>
        /// Echoes the request's BetId. The cash-out amount and decline reason are left unset, as in
        /// the decline method below.
        /// </summary>
        public Task<CashOutOperationResponse> AcceptCashoutNewOffer(AcceptCashoutNewOfferRequest request)
        {
            return Task.FromResult(new CashOutOperationResponse
            {
                Status = "Accepted",
                CashOutOperation = new CashOutOperation { CashOutInformation = new CashOutInformation { BetId = request.BetId } }
            });
        }

        public Task<CashOutOperationResponse> DeclineCashoutNewOffer(DeclineCashoutNewOfferRequest request)
        {
            return Task.FromResult(new CashOutOperationResponse
            {
                Status = "Declined",
                CashOutOperation = new CashOutOperation { CashOutInformation = new CashOutInformation { BetId = request.BetId } }
            });
        }
        /// <summary>
        /// Distinct judges duplicates by Selection's Equals and GetHashCode, which is reference
        /// equality unless overridden. It keeps the order of first occurrences, and null input
        /// gives null.
        /// </summary>
        public Selection[] RemoveDuplicateSelections(Selection[] inputSelections) =>
            inputSelections?.Distinct().ToArray();
        #endregion
    }
}
