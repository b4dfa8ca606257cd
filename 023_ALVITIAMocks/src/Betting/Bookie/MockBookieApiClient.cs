/*
 * Stands in for the bookie client by parsing canned responses from named JSON files. Public
 * settable properties choose among those responses: ErrorDuringLiveBetDelay and BackendErrorKey
 * steer PlaceBets and GetBet, and ValidReward and AreTeasersAvailable steer ValidateBets. Tests
 * set these properties before calling. Most request arguments are ignored. GetBetHistory is the
 * only method that waits before returning.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;
using System.Linq;
using Newtonsoft.Json;
using ALVITIA.Betting;

namespace ALVITIA.Mocks.Betting.Bookie
{
    public class MockBookieApiClient : IBookieApiClient
    {
        /// <summary>
        /// The only use of numberOfBets is to scale the delay. startDate, kambiOnlyMode and
        /// retryCount are ignored.
        /// </summary>
        public async Task<BetHistoryResponse> GetBetHistory(int numberOfBets = 50, BetHistoryType types = BetHistoryType.all, DateTime? startDate = null, bool kambiOnlyMode = false, int retryCount = 0)
        {
            // The delay is 4 ms per requested bet, so the default of 50 bets waits 200 ms.
            await Task.Delay(4 * numberOfBets);

            string fileName = null;

            switch (types)
            {
                case BetHistoryType.all:
                    fileName = "BetHistoryAll";
                    break;
                // Wagers and DailyDfs in the history types this was written for; the Betting
                // part's own mock serves these files for unsettled and cashout.
                case BetHistoryType.unsettled:
                    fileName = "WillsSingles";
                    break;
                case BetHistoryType.cashout:
                    fileName = "DHDSingles";
                    break;
                default:
                    break;
            }

            // The null-conditionals let this run when there is no app instance or settings module.
            // It runs on every path before the result is returned.
            BettingApp.Instance?.UserSettingsModule?.SetQuickValues();


            // A type with no file mapping returns an empty response rather than null.
            if (fileName == null)
            {
                return await Task.FromResult(new BetHistoryResponse());
            }
            else
            {
                return await Task.FromResult(GetMockResponse<BetHistoryResponse>(fileName));
            }
        }

        public Task<UserHasKambiBetsResponse> HasKambiBets()
        {
            // This always reports that the user has bets.
            return Task.FromResult(new UserHasKambiBetsResponse() { IsExist = true });
        }

        /// <summary>
        /// When this is non-null, PlaceBets returns response slot 2 and GetBet reads the
        /// after-delay file.
        /// </summary>
        public string ErrorDuringLiveBetDelay { get; set; }
        /// <summary>
        /// This is only consulted when ErrorDuringLiveBetDelay is null.
        /// </summary>
        public string BackendErrorKey { get; set; }
        /// <summary>
        /// This is applied only on the BackendErrorKey path, and only when that key is not
        /// "maxExtraWinnings".
        /// </summary>
        public decimal? PreApprovedAmount { get; set; }

        /// <summary>
        /// The request is ignored. ErrorDuringLiveBetDelay takes precedence over BackendErrorKey,
        /// and with neither set slot 0 is returned. The file needs at least three responses for
        /// every branch to work.
        /// </summary>
        public Task<PlaceBetResponse> PlaceBets(PlaceBetsRequest bets, int retryCount = 0)
        {
            PlaceBetResponse response = null;
            PlaceBetResponses placeBetResponses = GetMockResponse<PlaceBetResponses>("BetPlacementResponses");

            if (ErrorDuringLiveBetDelay != null)
            {
                if (ErrorDuringLiveBetDelay != null)
                {
                    response = placeBetResponses.responses[2];
                }
            }
            else if (BackendErrorKey != null)
            {
                response = placeBetResponses.responses[1];
                // This overwrites the first error of the first bet, so slot 1's first bet must
                // already have at least one error entry.
                response.ResponseBets[0].Errors[0] = BackendErrorKey;
                // For any key except "oddsChanged", the current odds are cleared, so only the
                // odds-changed error carries new odds.
                if (BackendErrorKey != "oddsChanged")
                {
                    ResponseBet  firstBet = response.ResponseBets[0];

                    CombinationOutcome combinationOutcome = firstBet.CombinationOutcomes[0];
                    combinationOutcome.CurrentOddsAmerican = null;
                    combinationOutcome.CurrentOddsDecimal = null;
                    combinationOutcome.CurrentOddsFractional = null;
                }

                // The fixed amount wins over PreApprovedAmount. For example, the key
                // "maxExtraWinnings" with PreApprovedAmount 5 yields 14.28.
                if (BackendErrorKey == "maxExtraWinnings")
                {
                    response.ResponseBets[0].PreApprovedAmount = 14.28M;
                }
                else if (PreApprovedAmount != null)
                {
                    response.ResponseBets[0].PreApprovedAmount = PreApprovedAmount.Value;
                }
            }
            else
            {
                response = placeBetResponses.responses[0];
            }

            return Task.FromResult(response);
        }

        public Task<Tuple<CashoutResponse, HttpStatusCode>> Cashout(string betId, decimal amount)
        {
            // The fixed BetId 2121 and an OK status come back for any betId and amount.
            CashoutResponse result = new CashoutResponse();
            result.BetId = 2121;
            var httpResult = HttpStatusCode.OK;

            return Task.FromResult(new Tuple<CashoutResponse, HttpStatusCode>(result, httpResult));
        }

        /// <summary>
        /// The betId is ignored on both paths.
        /// </summary>
        public Task<PlacedBet> GetBet(string betId, int retryCount = 0)
        {
            if (ErrorDuringLiveBetDelay != null)
            {
                var betHistory = GetMockResponse<BetHistoryResponse>("LiveBetAfterDelayResponses");
                PlacedBet placedBet = null;
                // "noError" selects bet 0 and "oddsChanged" selects bet 1. Any other value returns
                // a null bet.
                switch (ErrorDuringLiveBetDelay)
                {
                    case "noError":
                        placedBet = betHistory.Bets[0];
                        break;
                    case "oddsChanged":
                        placedBet = betHistory.Bets[1];
                        break;
                    default:
                        break;
                }

                return Task.FromResult(placedBet);
            }
            else
            {
                // With no delay error set, this returns the first bet of the full history file.
                return Task.FromResult(GetMockResponse<BetHistoryResponse>("BetHistoryAll").Bets[0]);
            }
        }

        public Task<UserSettings> GetUserSettings(int retryCount = 0)
        {
            return Task.FromResult(GetMockResponse<UserSettings>("UserSettings"));
        }

        /// <summary>
        /// This is not invoked within this class.
        /// </summary>
        public EventHandler BookieSessionStarted { get; set; }

        /// <summary>
        /// This appends ".json". Inside this namespace, MockJSONDummy resolves to the Bookie class
        /// declared at the end of this file.
        /// </summary>
        private T GetMockResponse<T>(string fileName)
        {
            return FileUtility.GetParsedMockData<T, MockJSONDummy>(fileName + ".json");
        }

        /// <summary>
        /// The values "freeBet", "oddsBoost" and "profitBoost" filter rewards by type. Any other
        /// non-null value leaves each validation's rewards as they are.
        /// </summary>
        public string ValidReward { get; set; }
        public decimal? BonusMaxWager { get; set; }
        /// <summary>
        /// Only false strips teaser data. Null and true both leave the file's teaser data in place.
        /// </summary>
        public bool? AreTeasersAvailable { get; set; }
        public string KambiSessionId => "123";
        /// <summary>
        /// The isLoggedIn and retryCount arguments are ignored.
        /// </summary>
        public Task<ValidateBetResponse> ValidateBets(PlaceBetsRequest request, bool isLoggedIn, int retryCount = 0)
        {

            // With both switches null, the response carries no validations and no file is read.
            if (ValidReward == null && AreTeasersAvailable == null)
            {
                return Task.FromResult(new ValidateBetResponse());
            }

            ValidateBetResponse validateBetResponse = GetMockResponse<ValidateBetResponse>("ValidateResponse");
            List<Validation> validations = new List<Validation>();

            // Request keys that have no validation among the file slots that are used; these are
            // handed out in order to the generated validations below.
            List<string> missingBetSlipReferenceKeys = request?.Bets.Select(bet => bet.BetSlipReferenceKey).Except(validateBetResponse.Validations.Take(request.Bets.Count).Select((mockValidation) => mockValidation.BetSlipReferenceKey)).ToList();
            // A null request makes the missing-key list null, so every slot is copied from the
            // file.
            int numberOfBetsToValidate = request?.Bets.Count ?? validateBetResponse.Validations.Count();
            int getMissingValidationForBetIndex = 0;
            for (int i = 0; i < numberOfBetsToValidate; i++)
            {
                Validation validation = null;
                // A validation is generated when slot i lies past the file's list or its key
                // matches no request bet. For example, request keys A,B,C against file keys A,X
                // leave B,C missing. At i=0 the file's A is used, at i=1 X matches nothing so B is
                // generated, and at i=2 the slot is past the list so C is generated.
                if (missingBetSlipReferenceKeys != null && ((i >= validateBetResponse.Validations.Count) || (request?.Bets.Any(bet => validateBetResponse.Validations[i].BetSlipReferenceKey == bet.BetSlipReferenceKey) != true)))
                {
                    validation = new Validation()
                    {
                        BetSlipReferenceKey = missingBetSlipReferenceKeys?[getMissingValidationForBetIndex],
                        OutcomesNotCombinable = false
                    };

                    // The index advances only on generated validations, so missing keys are used
                    // in order.
                    getMissingValidationForBetIndex++;
                }
                else
                {
                    validation = validateBetResponse.Validations[i];
                }


                if (ValidReward == "freeBet")
                {
                    // The rewards always come from file slot 0, whatever i is, so that slot must
                    // have ValidRewards.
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

                validations.Add(validation);
            }

            // Replacing the file's list makes the count match the request's bet count.
            validateBetResponse.Validations = validations;
            if (AreTeasersAvailable == false)
            {
                validateBetResponse.Validations.ForEach((validation) =>
                {
                    validation.TeaserOptions = null;
                    validation.TeaserOutcomes = null;
                });
            }

            return Task.FromResult(validateBetResponse);
        }

        public PlaceBetResponse GetResponseForReceiptTests()
        {
            // This parses ReceiptResponse.json synchronously.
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

        public string GetRAFURL()
        {
            return "https://sportsbook.example/r/sb/test-user";
        }

        /// <summary>
        /// This wraps the file's responses array. PlaceBets uses slot 0 for success, slot 1 for
        /// backend errors and slot 2 for live-delay errors.
        /// </summary>
        public class PlaceBetResponses
        {
            public List<PlaceBetResponse> responses { get; set; }
        }
    }

    /// <summary>
    /// This is the type that GetMockResponse in this namespace passes when parsing.
    /// </summary>
    public class MockJSONDummy
    {

    }
}
