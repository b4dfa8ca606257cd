/*
 * Stands in for the wager API with responses deserialized from JSON resources embedded in the
 * assembly. Public properties are scenario switches that pick which fixture entry PlaceBets,
 * GetBets and CalculateBets return and which fields they overwrite, so they must be set before the
 * call. These switches include ErrorDuringLiveBetDelay, StatusCode, DeclineReason, ValidReward,
 * AreTeasersAvailable, the parlay flags, CalculateDoesntReturn and ReturnNull. Each fixture read
 * builds new objects, so edits stay within one call. Cashout and GetDelayedCashout answer from a
 * small set of hard-coded bet ids, and several interface members throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Wager.MockJSON
{
    public class MockWagerApiClient : IWagerApiClient
    {
		/// <summary>
		/// The ids are ignored. "noError" picks entry 0, "SelectionClosed" picks entry 1, and
		/// anything else, including null, picks entry 2.
		/// </summary>
		public Task<PurchasesResponse> GetBets(List<string> betWaitingIds)
		{
			PurchasesResponse purchaseResponse = null;
			var mockDelayBetResponse = GetMockResponse<MockBetHistoryResponses>("LiveBetAfterDelayResponses");

			if (ErrorDuringLiveBetDelay == "noError")
			{
				purchaseResponse = mockDelayBetResponse.bets[0];
			}
			else if (ErrorDuringLiveBetDelay == "SelectionClosed")
			{
				purchaseResponse = mockDelayBetResponse.bets[1];
			}
			else 
			{
				purchaseResponse = mockDelayBetResponse.bets[2];
			}
			
			return Task.FromResult(purchaseResponse);
		}

		/// <summary>
		/// When true, CalculateBets returns teaser fixtures, and these take precedence over
		/// ValidReward's reward responses.
		/// </summary>
		public bool AreTeasersAvailable { get; set; }

		/// <summary>
		/// The request is ignored. With no live-delay error, StatusCode drives the result, else
		/// CalculateDoesntReturn picks entry 5, else entry 2. A live-delay error of "OddsChanged"
		/// picks entry 4, and any other live-delay value picks entry 3.
		/// </summary>
		public Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request)
        {
            PlaceBetResponse mockResponse = null;

            var mockJsonResponses = GetMockResponse<MockPlaceBetResponses>("BetPlacementResponses");

			if (ErrorDuringLiveBetDelay == null)
			{
				if (StatusCode != null)
				{
					// With a DeclineReason set, the status is forced to "PurchaseNotAccepted".
					// "CustomerLimitsError" puts StatusCode as the decline name and DeclineReason
					// as the reason on entry 0. "OddsNotMatch" uses entry 1; other reasons use
					// entry 0 with the reason as the name.
					if (DeclineReason != null)
					{
						if (StatusCode == "CustomerLimitsError")
						{
							mockResponse = mockJsonResponses.MockBets[0];
							mockResponse.StatusCode = "PurchaseNotAccepted";
							mockResponse.Response.Bets[0].DeclineReasons[0].Name = StatusCode;
							mockResponse.Response.Bets[0].DeclineReasons[0].Reason = DeclineReason;
						}
						else if (DeclineReason != "OddsNotMatch")
						{
							mockResponse = mockJsonResponses.MockBets[0];
							mockResponse.StatusCode = "PurchaseNotAccepted";
							mockResponse.Response.Bets[0].DeclineReasons[0].Name = DeclineReason;
						}
						else
						{
							mockResponse = mockJsonResponses.MockBets[1];
							mockResponse.StatusCode = "PurchaseNotAccepted";
							mockResponse.Response.Bets[0].DeclineReasons[0].Name = DeclineReason;
						}
					}
					else
					{
						// Without a DeclineReason, entry 0 carries StatusCode unchanged.
						mockResponse = mockJsonResponses.MockBets[0];
						mockResponse.StatusCode = StatusCode;
					}
				}
				else if (CalculateDoesntReturn)
				{
					mockResponse = mockJsonResponses.MockBets[5];
				}
				else
				{
					mockResponse = mockJsonResponses.MockBets[2];
				}
			}

			else if (ErrorDuringLiveBetDelay == "OddsChanged")
			{
				mockResponse = mockJsonResponses.MockBets[4];
			}
			else 
			{
				mockResponse = mockJsonResponses.MockBets[3];
			}

			return Task.FromResult(mockResponse);

        }

        /// <summary>
        /// The arguments are ignored. The steps run in order: optional long wait, base entry,
        /// ReturnNull, bet-type override, RemainingAmount, teaser or reward override, then status
        /// override.
        /// </summary>
        public async Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request, CalculateBetsCaller caller, bool isRecall)
        {

            if (CalculateDoesntReturn)
            {
                // Waits 100 000 ms (100 s), so the call takes far longer than a normal response.
                await Task.Delay(100000);
            }


            // The fixture is read before the ReturnNull check, so a missing resource throws even
            // when ReturnNull is set.
            CalculateBetsResponse mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetResponses").MockCalculates[0];

			if (ReturnNull)
			{
				return null;
			}

            // Precedence is parlay, then regular plus same-game parlay, then same-game parlay. A
            // same-game count of 2 picks SGP entry 1, 3 picks entry 2, and anything else picks
            // entry 0.
            if(IsParlayBet)
            {
                mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetResponses").MockCalculates[1];
            }
            else if (IsRegularAndSameGameParlayBet)
            {
                mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetRegularAndSGPResponse").MockCalculates[0];
            }
            else if (IsSameGameParlayBet)
            {
                switch (SameGameParlayBetsCount)
                {
                    case 2:
                        mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetSGPResponse").MockCalculates[1];
                        break;
                    case 3:
                        mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetSGPResponse").MockCalculates[2];
                        break;
                    default:
                        mockResponse = GetMockResponse<MockCalculateBetsResponses>("CalculateBetSGPResponse").MockCalculates[0];
                        break;
                }
            }

            // RemainingAmount comes from the bet-type response's first bet, before any teaser or
            // reward replacement, so those later fixtures never change it.
            RemainingAmount = mockResponse.Bets[0].MaxStake;

            // Teasers win over the reward switch, and "freeBetRR" maps to reward entry 6 on this
            // path too.
            if (AreTeasersAvailable)
            {
                if (ValidReward == "freeBetRR")
                {
                    mockResponse = GetMockResponse<MockCalculateRewardsResponses>("CalculateBetWithRewards").MockRewards[6];
                }
                else
                {
                    mockResponse = GetMockResponse<CalculateBetsResponse>("CalculateWithTeasers");
                }
            }
            else if (ValidReward != null)
            {
                MockCalculateRewardsResponses mockResponseRewards = GetMockResponse<MockCalculateRewardsResponses>("CalculateBetWithRewards");
                
                // "freeBet1" and "oddsBoost" share entry 0, but "freeBet1" clears BetBoosts. The
                // profit-boost keys clear FreeBets instead. Any unlisted value keeps the bet-type
                // response.
                if (ValidReward == "freeBet1")
                {
                    mockResponse = mockResponseRewards.MockRewards[0];
                    mockResponse.Bets[0].BetBoosts = null;
                }
                else if (ValidReward == "freeBet2")
                {
                    mockResponse = mockResponseRewards.MockRewards[1];
                    mockResponse.Bets[0].BetBoosts = null;
                }
                else if (ValidReward == "freeBetParlay")
                {
                    mockResponse = mockResponseRewards.MockRewards[2];
                }
                else if (ValidReward == "oddsBoost")
                {
                    mockResponse = mockResponseRewards.MockRewards[0];
                }
                else if (ValidReward == "oddsBoostUpdate")
                {
                    mockResponse = mockResponseRewards.MockRewards[3];
                }
                else if (ValidReward == "profitBoost")
                {
                    mockResponse = mockResponseRewards.MockRewards[4];
                    mockResponse.Bets[0].FreeBets = null;
                }
                else if (ValidReward == "profitBoostUpdate")
                {
                    mockResponse = mockResponseRewards.MockRewards[5];
                    mockResponse.Bets[0].FreeBets = null;
                }
                else if (ValidReward == "freeBetRR")
                {
                    mockResponse = mockResponseRewards.MockRewards[6];
                }
            }

            // Applied last, so it overrides the status of whichever fixture was chosen.
            if (SetStatusCodeSelectionsCannotBeCombined)
            {
                mockResponse.StatusCode = "SelectionsCannotBeCombined";
            }

            return await Task.FromResult(mockResponse);
        }

        /// <summary>
        /// Matches the shape of the BetPlacementResponses fixture; PlaceBets indexes entries 0 to
        /// 5.
        /// </summary>
        public class MockPlaceBetResponses
        {
            public List<PlaceBetResponse> MockBets { get; set; }
        }

        public Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request)
        {
            throw new NotImplementedException();
        }



        /// <summary>
        /// Looks up "&lt;MockJSONDummy namespace&gt;.&lt;fileName&gt;.json" in that type's
        /// assembly. A name with no matching resource gives a null stream, and the StreamReader
        /// constructor then throws ArgumentNullException.
        /// </summary>
        private T GetMockResponse<T>(string fileName)
        {
            var assembly = typeof(MockJSONDummy).GetTypeInfo().Assembly;

            string resourceName = "." + fileName + ".json";

            using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(typeof(MockJSONDummy).Namespace + resourceName)))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }

        public string ValidReward { get; set; }
        public string DeclineReason { get; set; }
        public string StatusCode { get; set; }
        public decimal? BonusMaxWager { get; set; }
        public decimal? RemainingAmount { get; set; }
        public string ErrorDuringLiveBetDelay { get; set; }
        /// <summary>
        /// Drives both methods: it delays CalculateBets and, when StatusCode is null, makes
        /// PlaceBets return entry 5.
        /// </summary>
        public bool CalculateDoesntReturn { get; set; }
        /// <summary>
        /// Makes CalculateBets return null after the base fixture has been read.
        /// </summary>
        public bool ReturnNull { get; set; }

        public bool SetStatusCodeSelectionsCannotBeCombined { get; set; } = false;

        public bool IsParlayBet { get; set; } = false;

        public bool IsSameGameParlayBet { get; set; } = false;
        /// <summary>
        /// Read only when IsSameGameParlayBet is true and no higher-precedence flag is set.
        /// </summary>
        public int SameGameParlayBetsCount { get; set; }

        public bool IsRegularAndSameGameParlayBet { get; set; } = false;

        /// <summary>
        /// Bet id 12256 is accepted, 12257 declined, and 12258 and 12259 get live delay, all for
        /// 180.0. Any other id returns null rather than a task. request.CashOutInformation must be
        /// non-null.
        /// </summary>
        public Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request)
        {
            if (request.CashOutInformation.BetId == "12256")
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "Accepted",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12256"
                        }
                    }
                });
            }
            if (request.CashOutInformation.BetId == "12257")
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "Declined",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12257"
                        }
                    }
                });
            }
            if (request.CashOutInformation.BetId == "12258")
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12258"
                        }
                    }
                });
            }
            if (request.CashOutInformation.BetId == "12259")
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12259"
                        }
                    }
                });
            }
            return null;
        }


        public Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Bet 12258, which Cashout live-delays, comes back Accepted here, while 12259 stays
        /// LiveDelay on every call. Any other id returns null.
        /// </summary>
        public Task<CashOutOperationResponse> GetDelayedCashout(long betId)
        {
            if (betId == 12258)
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "Accepted",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12258"
                        }
                    }
                });
            }
            if (betId == 12259)
            {
                return Task.FromResult(new CashOutOperationResponse
                {
                    Status = "LiveDelay",
                    DeclineReason = null,
                    CashOutOperation = new CashOutOperation
                    {
                        CashOutAmount = 180.0M,
                        CashOutInformation = new CashOutInformation()
                        {
                            BetId = "12259"
                        }
                    }
                });
            }

            return null;
        }

        Task<PlaceBetResponse> IWagerApiClient.AcceptPurchase(string purchaseId, string newOfferId)
        {
            throw new NotImplementedException();
        }

        Task<PlaceBetResponse> IWagerApiClient.RejectPurchase(string purchaseId)
        {
            throw new NotImplementedException();
        }

        Task<EnterpriseJWT> IWagerApiClient.GenerateEnterpriseJWT()
        {
            throw new NotImplementedException();
        }

        Task<EnterpriseJWT> IWagerApiClient.GenerateAnonymousEnterpriseJWT()
        {
            throw new NotImplementedException();
        }

        public Task<CashOutOperationResponse> AcceptCashoutNewOffer(AcceptCashoutNewOfferRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<CashOutOperationResponse> DeclineCashoutNewOffer(DeclineCashoutNewOfferRequest request)
        {
            throw new NotImplementedException();
        }
        Selection[] IWagerApiClient.RemoveDuplicateSelections(Selection[] inputSelections)
        {
            throw new NotImplementedException();
        }

		/// <summary>
		/// Matches the CalculateBetWithRewards fixture, whose entries 0 to 6 are picked by
		/// ValidReward.
		/// </summary>
		public class MockCalculateRewardsResponses
		{
			public List<CalculateBetsResponse> MockRewards { get; set; }
		}


		/// <summary>
		/// CalculateBetResponses uses entry 0 for single bets and 1 for parlays; the SGP fixture
		/// uses entries 0 to 2.
		/// </summary>
		public class MockCalculateBetsResponses
		{
            public List<CalculateBetsResponse> MockCalculates { get; set; }
        }

		/// <summary>
		/// Matches the LiveBetAfterDelayResponses fixture as GetBets reads it, with entries 0 to 2.
		/// </summary>
		public class MockBetHistoryResponses
        {
            public List<PurchasesResponse> bets { get; set; }
        }
	}
}
