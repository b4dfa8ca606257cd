/*
 * Stands in for the bookie API by returning canned responses deserialized from JSON resources
 * embedded in the assembly. Public settable properties act as scenario switches:
 * ErrorDuringLiveBetDelay, BackendErrorKey, PreApprovedAmount, ValidReward and AreTeasersAvailable
 * pick which fixture entry PlaceBets, GetBet and ValidateBets return and which fields they
 * overwrite, so they must be set before the call. Every fixture read goes through GetMockResponse,
 * which deserializes a new object graph on each call. Edits made to one returned response
 * therefore never carry into the next call. Request arguments are mostly ignored; only
 * ValidateBets shapes its answer around the request's bets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Wager.MockJSON;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Bookie.MockJSON
{
    public class MockBookieApiClient : IBookieApiClient
    {
        public async Task<BetHistoryResponse> GetBetHistory(int numberOfBets = 50, BetHistoryType types = BetHistoryType.all, DateTime? startDate = null, bool kambiOnlyMode = false, int retryCount = 0)
        {
           
            // Simulated latency grows with the requested count: the default of 50 bets waits 4 ×
            // 50 = 200 ms.
            await Task.Delay(4 * numberOfBets);

            string response = null;
            // Any history type without a case here leaves response null, which yields an empty
            // BetHistoryResponse further down.
            switch (types)
            {
                case BetHistoryType.all:
                    response = "BetHistoryAll";
                    break;
                case BetHistoryType.unsettled:
                    response = "WillsSingles";
                    break;
                case BetHistoryType.cashout:
                    response = "DHDSingles";
                                break;
            }

            // The null-conditionals make this step run only when the app singleton and its user
            // settings module both exist. The step is a side effect on app state that happens
            // before any response is returned.
            var app = BettingApp.Instance;
            app?.UserSettingsModule?.SetQuickValues();

            if (response == null)
            {
                return await Task.FromResult(new BetHistoryResponse());
            }

            return await Task.FromResult(GetMockResponse<BetHistoryResponse>(response));
        }

        public Task<UserHasKambiBetsResponse> HasKambiBets()
        {
            return Task.FromResult(new UserHasKambiBetsResponse { IsExist = true });
        }
        /// <summary>
        /// Any non-null value makes PlaceBets return fixture entry 2 and makes GetBet read the
        /// live-delay fixture. In GetBet only "noError" and "oddsChanged" select a bet; any other
        /// value gives a null bet.
        /// </summary>
        public string ErrorDuringLiveBetDelay { get; set; }
        /// <summary>
        /// Used only when ErrorDuringLiveBetDelay is null: PlaceBets then returns entry 1 with this
        /// key written into its first bet's first error.
        /// </summary>
        public string BackendErrorKey { get; set; }
        /// <summary>
        /// Overrides the first bet's pre-approved amount in the backend-error path, except when the
        /// key is "maxExtraWinnings".
        /// </summary>
        public decimal? PreApprovedAmount { get; set; }

        /// <summary>
        /// The request is ignored, and the precedence is: live-delay error, then backend error key,
        /// else entry 0. The BetPlacementResponses fixture must therefore hold at least three
        /// responses.
        /// </summary>
        public Task<PlaceBetResponse> PlaceBets(PlaceBetsRequest bets, int retryCount = 0)
        {
            PlaceBetResponse mockResponse = null;

            var mockPlaceBetResponse = GetMockResponse<PlaceBetResponses>("BetPlacementResponses");

            if (ErrorDuringLiveBetDelay != null)
            {
                if (ErrorDuringLiveBetDelay != null)
                {
                    mockResponse = mockPlaceBetResponse.responses[2];
                }
            }
            else if (BackendErrorKey != null)
            {
                mockResponse = mockPlaceBetResponse.responses[1];
                // Overwriting in place requires fixture entry 1 to have at least one bet with at
                // least one error slot.
                mockResponse.ResponseBets[0].Errors[0] = BackendErrorKey;

                // For every key except "oddsChanged", the first combination outcome loses its
                // current odds in all three formats, so only the odds-change scenario carries new
                // odds.
                if (BackendErrorKey != "oddsChanged")
                {
                    CombinationOutcome combinationOutcome = mockResponse.ResponseBets[0].CombinationOutcomes[0];
                    combinationOutcome.CurrentOddsAmerican = null;
                    combinationOutcome.CurrentOddsDecimal = null;
                    combinationOutcome.CurrentOddsFractional = null;
                }
                // "maxExtraWinnings" pins the amount at 14.28 whatever PreApprovedAmount holds.
                if (BackendErrorKey == "maxExtraWinnings")
                {
                    mockResponse.ResponseBets[0].PreApprovedAmount = 14.28M;
                }
                //Simulate Change of Pre-Approved Amount
                else if( PreApprovedAmount != null)
                {
                    mockResponse.ResponseBets[0].PreApprovedAmount = (decimal)PreApprovedAmount;
                }
            }
            else
            {
                    mockResponse = mockPlaceBetResponse.responses[0];
            }

            return Task.FromResult(mockResponse);
        }

        /// <summary>
        /// Both arguments are ignored; the result is always HTTP 200 with bet id 2121.
        /// </summary>
        public Task<Tuple<CashoutResponse, HttpStatusCode>> Cashout(string betId, decimal amount)
        {
            var cashoutResponse = new CashoutResponse();
            cashoutResponse.BetId = 2121;
            var statusCode = HttpStatusCode.OK;

            return Task.FromResult(new Tuple<CashoutResponse,HttpStatusCode>(cashoutResponse, statusCode));
        }

        /// <summary>
        /// betId is ignored, and the returned bet is chosen only by ErrorDuringLiveBetDelay.
        /// </summary>
        public Task<PlacedBet> GetBet(string betId, int retryCount = 0)
        {
            if (ErrorDuringLiveBetDelay != null)
            {
                var mockResponse = GetMockResponse<BetHistoryResponse>("LiveBetAfterDelayResponses");
                PlacedBet placedBet = null;
                switch (ErrorDuringLiveBetDelay)
                {
                    case "noError":
                        placedBet = mockResponse.Bets[0];
                        break;
                    case "oddsChanged":
                        placedBet = mockResponse.Bets[1];
                        break;
                }

                return Task.FromResult(placedBet);
            }
            else
            {
                // With no live-delay scenario, GetBet returns the first bet of the full-history
                // fixture.
                var betHistoryResponse = GetMockResponse<BetHistoryResponse>("BetHistoryAll");
                return Task.FromResult(betHistoryResponse.Bets[0]);
            }
        }

        public Task<UserSettings> GetUserSettings(int retryCount = 0)
        {
            return Task.FromResult(GetMockResponse<UserSettings>("UserSettings"));
        }


        public EventHandler BookieSessionStarted { get; set; }

        /// <summary>
        /// Matches the shape of the BetPlacementResponses fixture. In PlaceBets, index 0 is
        /// success, 1 is a backend error and 2 is a live-delay error.
        /// </summary>
        public class PlaceBetResponses
        {
            public List<PlaceBetResponse> responses { get; set; }

        }

        /// <summary>
        /// The resource name is MockJSONDummy's namespace plus "." + fileName + ".json"; for
        /// "UserSettings" that is "&lt;namespace&gt;.UserSettings.json". A name that matches no
        /// resource gives a null stream, and the StreamReader constructor then throws
        /// ArgumentNullException.
        /// </summary>
        private T GetMockResponse<T>(string fileName)
        {
            var assembly = typeof(MockJSONDummy).GetTypeInfo().Assembly;

            string resourceName = "." + fileName + ".json";

            using (var reader = new System.IO.StreamReader(assembly.GetManifestResourceStream(typeof(MockJSONDummy).Namespace + resourceName)))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
        /// <summary>
        /// "freeBet", "oddsBoost" and "profitBoost" filter rewards in ValidateBets. Any other
        /// non-null value still loads the fixture but keeps each validation's own rewards.
        /// </summary>
        public string ValidReward { get; set; }
        public decimal? BonusMaxWager { get; set; }
        /// <summary>
        /// When both this and ValidReward are null, ValidateBets returns an empty response. Any
        /// value other than true strips teaser data from the validations.
        /// </summary>
        public bool? AreTeasersAvailable { get; set; }
        public string KambiSessionId => "123";

        /// <summary>
        /// Rebuilds the fixture's validations so there is one per request bet, matched by
        /// BetSlipReferenceKey. Rewards and teaser fields are then adjusted from the switches.
        /// </summary>
        public Task<ValidateBetResponse> ValidateBets(PlaceBetsRequest request, bool isLoggedIn, int retryCount = 0)
        {
            // Sets default no reward
            if (ValidReward == null && AreTeasersAvailable == null)
            {
                return Task.FromResult(new ValidateBetResponse());
            }

            ValidateBetResponse validateBetResponse = GetMockResponse<ValidateBetResponse>("ValidateResponse");
            List<Validation> tempValidations = new List<Validation>();

            int missingKeyIndex = 0;
            // Holds the request keys absent from the fixture. It is null when the request is null,
            // which sends every iteration to the plain fixture entry. For example, request keys A,
            // B, C against fixture keys A, X give B, C.
            List<string> missingKeys = request?.Bets
                .Select(bet => bet.BetSlipReferenceKey)
                .Except(validateBetResponse.Validations.Select(mockValidation => mockValidation.BetSlipReferenceKey))
                .ToList();
            // The loop runs once per request bet, or once per fixture entry when there is no
            // request.
            int validationCount = request?.Bets.Count ?? validateBetResponse.Validations.Count();

            for (int j = 0; j < validationCount; j++)
            {
                Validation validation;

                // Fixture entries past their count, or whose key is absent from the request, are
                // replaced by the next missing key, or by an unused fixture entry for a request key.
                if (missingKeys != null
                    && (j >= validateBetResponse.Validations.Count
                        || !request.Bets.Any(bet => validateBetResponse.Validations[j].BetSlipReferenceKey == bet.BetSlipReferenceKey)))
                {
                    // Continuing the example, j=0 keeps fixture entry A, j=1 replaces X with B and
                    // j=2 (past the fixture) takes C, giving A, B, C. Once the missing keys run
                    // out, the fallback is the first unused fixture entry whose key is in the
                    // request, else a fresh entry for bet j.
                    if (missingKeyIndex < missingKeys.Count)
                    {
                        validation = new Validation { BetSlipReferenceKey = missingKeys[missingKeyIndex], OutcomesNotCombinable = false };
                        missingKeyIndex++;
                    }
                    else
                    {
                        validation = validateBetResponse.Validations.FirstOrDefault(mockValidation => !tempValidations.Contains(mockValidation)
                                && request.Bets.Any(bet => bet.BetSlipReferenceKey == mockValidation.BetSlipReferenceKey))
                            ?? new Validation { BetSlipReferenceKey = request.Bets[j].BetSlipReferenceKey, OutcomesNotCombinable = false };
                    }
                }
                else
                {
                    validation = validateBetResponse.Validations[j];
                }

                // Rewards always come from the fixture's first validation, filtered by RewardType.
                // That validation must exist, and the filtered list replaces the rewards on
                // synthesized entries too.
                if (ValidReward == "freeBet")
                {
                    validation.ValidRewards = validateBetResponse.Validations[0].ValidRewards.Where(reward => reward.RewardType == "FREE_BET").ToList();
                }
                else if (ValidReward == "oddsBoost")
                {
                    validation.ValidRewards = validateBetResponse.Validations[0].ValidRewards.Where(reward => reward.RewardType == "ODDS_BOOST").ToList();
                }
                else if (ValidReward == "profitBoost")
                {
                    validation.ValidRewards = validateBetResponse.Validations[0].ValidRewards.Where(reward => reward.RewardType == "PROFIT_BOOST").ToList();
                }

                tempValidations.Add(validation);
            }

            validateBetResponse.Validations = tempValidations;

            // Both null and false clear the teaser fields on every validation.
            if (AreTeasersAvailable != true)
            {
                validateBetResponse.Validations.ForEach(validation => {
                    validation.TeaserOptions = null;
                    validation.TeaserOutcomes = null;
                });
            }

            return Task.FromResult(validateBetResponse);
        }
        /// <summary>
        /// Loads the ReceiptResponse fixture synchronously, outside the interface's task-based
        /// calls.
        /// </summary>
        public PlaceBetResponse GetResponseForReceiptTests()
        {
            return GetMockResponse<PlaceBetResponse>("ReceiptResponse");
        }

        public Task<CashoutInformationResponse> GetCashOutInformation()
        {
            return Task.FromResult(GetMockResponse<CashoutInformationResponse>("CashoutInformationResponse"));
        }

        public Task<RAFOfferResponse> GetRAFOfferForBet()
        {
            return Task.FromResult(GetMockResponse<RAFOfferResponse>("RAFBonusOffer"));
        }

        /// <summary>
        /// Returns a fixed referral link string.
        /// </summary>
        public string GetRAFURL()
        {
            return "https://sportsbook.example/r/sb/sample-referrer";
        }

    }
}
