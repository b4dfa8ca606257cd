/*
 * Drives a scripted bet-slip session in which a placed bet comes back delayed and then receives
 * new offers, without a live back end for those replies. The constructor wraps the app's wager
 * client in MockNewOfferWagerApiClient and rebuilds the bet slip client around it, then runs a
 * list of (delay, action) steps one after another on the UI thread. Place-bet steps install a
 * transform that rewrites the real response into a delayed one and stores it under its waiting id.
 * Later UpdateBet calls mutate that stored object in place, and the GetBets and AcceptPurchase
 * bypasses return it, so each poll by the app sees the latest mutated status and odds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using Utilities = ALVITIA.Betting.Utilities;

namespace ALVITIA.Mocks.Betting.Wagers
{
    public class MockNewOfferSchedule
    {
        private BetSlipState _betSlipState => BettingApp.Instance.BetSlipState;
        private List<Task> _scheduledTasks;
        private MockNewOfferWagerApiClient _mockNewOfferWagerApiClient;

        /// <summary>
        /// Holds the single mutable response per waiting id; UpdateBet and both bypasses read it,
        /// and a missing key throws from the indexer.
        /// </summary>
        private readonly Dictionary<string, PlaceBetResponse> _betWaitingIdToExpectedPlaceBetResponse =
            new Dictionary<string, PlaceBetResponse>();

        private List<Tuple<TimeSpan, Func<Task>>> _scheduledActions;
        /// <summary>
        /// Set as a side effect of choosing a script and read later by the delay callbacks, so the
        /// script method must run before the schedule starts.
        /// </summary>
        private bool _shouldChangePoints;
        public MockNewOfferSchedule()
        {
            // The real client is kept inside the mock, so any call without a bypass still reaches
            // it.
            _mockNewOfferWagerApiClient = new MockNewOfferWagerApiClient(BettingApp.Instance.WagerApiClient);
            BettingApp.Instance.BetSlipApiClient = new BetSlipApiClient(BettingApp.Instance.BookieApiClient,
                _mockNewOfferWagerApiClient, BettingApp.Instance.EnterpriseApiClient);
            
            // The chosen script decides the whole run: select the outcome, place the bet with a
            // TraderDelay reply, then accept the offer.
            _scheduledActions = TraderThenOddsChange();
            

            var scheduledActionsArray = _scheduledActions.ToArray();

            // Only the first step is started here; each step starts the next one when it finishes.
            var nextAction = ScheduleTaskRecursively(0);
            nextAction.Invoke();
        }

        /// <summary>
        /// Same script as TraderThenOddsChange, except the placed bet returns LiveDelay, which
        /// produces three odds updates one second apart.
        /// </summary>
        private List<Tuple<TimeSpan, Func<Task>>> OddsChange()
        {
            _shouldChangePoints = false;
            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0),
                    () => SelectOutcomeAndEnterWager(new[]
                        {"0QA79984596#935384618_4L84240Q171196Q2-1"})),
                Tuple.Create(TimeSpan.FromMilliseconds(1000), (Func<Task>) PlaceBetAndReturnLiveDelayResponse),
                Tuple.Create(TimeSpan.FromMilliseconds(10000), (Func<Task>) AcceptPurchase),
            };
        }

        
        
        private List<Tuple<TimeSpan, Func<Task>>> TraderThenOddsChange()
        {
            _shouldChangePoints = false;
            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0),
                    () => SelectOutcomeAndEnterWager(new[]
                        {"0QA79984596#935384618_4L84240Q171196Q2-1"})),
                Tuple.Create(TimeSpan.FromMilliseconds(1000),
                    (Func<Task>) PlaceBetAndReturnTraderDelayResponse),
                Tuple.Create(TimeSpan.FromMilliseconds(10000), (Func<Task>) AcceptPurchase),
            };
        }

        /// <summary>
        /// Turns points changes on and stops after placing the bet, so the first LiveDelay update
        /// also sets the selection's points to 2.
        /// </summary>
        private List<Tuple<TimeSpan, Func<Task>>> PointsChange()
        {
            _shouldChangePoints = true;
            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0),
                    () => SelectOutcomeAndEnterWager(new[]
                        {"0QA79984596#935384618_4L84240Q171196Q2-1"})),
                Tuple.Create(TimeSpan.FromMilliseconds(1000), (Func<Task>) PlaceBetAndReturnLiveDelayResponse),
                

            };
        }

        /// <summary>
        /// Resets the stored bet to TraderDelay and installs the accept bypass before pressing the
        /// first action-required card's slip button, so that button's accept call is answered from
        /// the stored response.
        /// </summary>
        private Task AcceptPurchase()
        {
            var actionRequiredButtonRowViewModel = _betSlipState.BetSlipBindingContext.ActionRequired.ActionRequiredCards[0].ButtonRow;
            UpdateBet("111111", false, false, "TraderDelay");
            // This is the string overload below, not this parameterless method.
            _mockNewOfferWagerApiClient.BypassAcceptPurchase = AcceptPurchase;
            actionRequiredButtonRowViewModel.SlipButton.ButtonCommand.Execute(new object());

            return Task.CompletedTask;
        }

        private Task PlaceBetAndReturnLiveDelayResponse()
        {
            _mockNewOfferWagerApiClient.TransformPlaceBets = PlaceBet_ReturnLiveDelay;
            _betSlipState.BetSlipBindingContext.PlaceBetButton.ButtonCommand.Execute(new object());
            return Task.CompletedTask;
        }

        private Task PlaceBetAndReturnTraderDelayResponse()
        {
            _mockNewOfferWagerApiClient.TransformPlaceBets = PlaceBet_ReturnTraderDelay;
            _betSlipState.BetSlipBindingContext.PlaceBetButton.ButtonCommand.Execute(new object());
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs after the real PlaceBets call and rewrites its reply into a TraderDelay with
        /// waiting id "111111", a 4-second delay and no purchase id.
        /// </summary>
        private PlaceBetResponse PlaceBet_ReturnTraderDelay(
            PlaceBetRequest placeBetRequest,
            PlaceBetResponse placeBetResponse)
        {
            placeBetResponse.Bets[0].Status = placeBetResponse.Status = "TraderDelay";
            placeBetResponse.WaitingBetId = "111111";
            placeBetResponse.Bets[0].DelayPeriod = 4;
            placeBetResponse.Bets[0].PurchaseId = null;

            // The GetBets bypass is installed before the response is stored, and both are in place
            // before the app receives the reply and starts polling.
            _mockNewOfferWagerApiClient.BypassGetBets = GetBets_ReturnCurrentBet;
            _betWaitingIdToExpectedPlaceBetResponse[placeBetResponse.WaitingBetId] = placeBetResponse;
            
            // Not awaited: the new offer arrives 4 seconds later while the app is already polling.
            OnTraderDelayReturned(placeBetResponse.WaitingBetId);
            return placeBetResponse;
        }

        /// <summary>
        /// The purchase id is used as the dictionary key, so it must equal the stored waiting id
        /// ("111111" in the scripts).
        /// </summary>
        public PlaceBetResponse AcceptPurchase(string purchaseId)
        {
            return GetBets_ReturnCurrentBet(new List<string>{purchaseId}).Purchases[0];
        }

        /// <summary>
        /// The pauses let the slip finish clearing and adding the pick before a keyboard
        /// quick-stake button (index 2) is pressed.
        /// </summary>
        private async Task SelectOutcomeAndEnterWager(string[] selectionIds)
        {
            await Task.Delay(2000);
            await _betSlipState.RemoveAllPicks(ALVITIA.Betting.Constants.RemoveAllPicksStrategy.FromClearAllButton);
            await Task.Delay(2000);
            await _betSlipState.AddOutcomesFromDeepLink(selectionIds.ToList());
            await Task.Delay(1000);
            _betSlipState.BetSlipViewModel.Keyboard.StandardKeyboard.AddButtons[2]
                .ButtonCommand.Execute(new object());
        }


        /// <summary>
        /// Builds a delegate for the step at scheduleIndex whose completion runs the step after it;
        /// past the last step it returns null, which ScheduleTask treats as the end of the chain.
        /// </summary>
        public Func<Task> ScheduleTaskRecursively(int scheduleIndex)
        {
            if (scheduleIndex >= _scheduledActions.Count)
            {
                return null;
            }

            var scheduledTask = _scheduledActions[scheduleIndex].Item2;
            return () =>
            {
                var delayedStart = _scheduledActions[scheduleIndex].Item1;
                var nextScheduledTask = scheduledTask;
                // The increment changes the captured index itself, so each returned delegate
                // should be invoked only once; a second call would read the next step's delay.
                return ScheduleTask(delayedStart, nextScheduledTask, ScheduleTaskRecursively(++scheduleIndex));
            };
        }

        /// <summary>
        /// The delay counts from the previous step's completion, not from the start of the run: in
        /// the trader script the accept happens 10 seconds after the place-bet step ends.
        /// </summary>
        public async Task ScheduleTask(
            TimeSpan delayedStart,
            Func<Task> scheduledTask,
            Func<Task> finished = null)
        {
            // Carries the result or exception of the UI-thread action back to this awaiting
            // method, so the next step cannot begin before the current one ends.
            var completionSource = new TaskCompletionSource<bool>();

            await Task.Delay(delayedStart);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await scheduledTask();
                    completionSource.TrySetResult(true);
                }
                catch (Exception e)
                {
                    completionSource.TrySetException(e);
                }
            });
            // An exception from the step is rethrown here, and the remaining steps are then
            // skipped.
            await completionSource.Task;
            if (finished != null)
            {
                await finished();
            }
        }

        /// <summary>
        /// Same rewrite as the TraderDelay version but with status LiveDelay, whose callback
        /// changes the odds three times.
        /// </summary>
        public PlaceBetResponse PlaceBet_ReturnLiveDelay(
            PlaceBetRequest placeBetRequest,
            PlaceBetResponse placeBetResponse)
        {
            placeBetResponse.Bets[0].Status = placeBetResponse.Status = "LiveDelay";
            placeBetResponse.WaitingBetId = "111111";
            placeBetResponse.Bets[0].DelayPeriod = 4;
            placeBetResponse.Bets[0].PurchaseId = null;

            _mockNewOfferWagerApiClient.BypassGetBets = GetBets_ReturnCurrentBet;
            _betWaitingIdToExpectedPlaceBetResponse[placeBetResponse.WaitingBetId] = placeBetResponse;
            OnLiveDelayReturned(placeBetResponse.WaitingBetId);
            return placeBetResponse;
        }

        /// <summary>
        /// Only the first requested id is looked up, and the reply always holds exactly one
        /// purchase.
        /// </summary>
        private PurchasesResponse GetBets_ReturnCurrentBet(List<string> bets)
        {
            var betWaitingId = bets[0];
            return new PurchasesResponse
            {
                Purchases = new List<PlaceBetResponse> {_betWaitingIdToExpectedPlaceBetResponse[betWaitingId]}
            };
        }

        /// <summary>
        /// Binds an argument now so the action can run later without parameters.
        /// </summary>
        public Action GetAction<T>(Action<T> action, T args)
        {
            return () => { action(args); };
        }

        /// <summary>
        /// The first update changes points only if the script asked for it; all three change odds
        /// and set the status to NewOffer.
        /// </summary>
        public async Task OnLiveDelayReturned(string betWaitingId)
        {
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true, _shouldChangePoints);
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true, false);
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true);
        }

        public async Task OnTraderDelayReturned(string betWaitingId)
        {
            await Task.Delay(4000);
            UpdateBet(betWaitingId, true, _shouldChangePoints);
        }

        /// <summary>
        /// Mutates the stored response in place rather than building a new one, so anything already
        /// holding that object sees the change too.
        /// </summary>
        public void UpdateBet(string betWaitingId,
            bool shouldChangeOdds = false,
            bool shouldChangePoints = false,
            string status = "NewOffer")
        {
            // Points are set to this fixed value rather than shifted from the current points.
            var newPoints = 2;
            var initialBetResponse = _betWaitingIdToExpectedPlaceBetResponse[betWaitingId];
            var initialBet = initialBetResponse.Bets[0];
            var initialSelection = initialBetResponse.Selections[0];
            initialBet.StatusUpdateTime = DateTime.UtcNow;
            if (shouldChangePoints)
            {
                initialSelection.Points = newPoints;
            }

            if (shouldChangeOdds)
            {
                //pick a multiplier of .9, 1.1 or 1.2.
                var random = new Random();
                int randomNumber;
                do
                {
                    randomNumber = random.Next(9, 13);
                } while (randomNumber == 10);

                // For example, a draw of 11 gives 1.1, so true odds of 2.0 become 2.2 and the
                // display label is rebuilt from the new value.
                decimal changeMultiplier = randomNumber / (decimal) 10;
                initialBet = initialBetResponse.Bets[0];
                initialBet.TrueOdds *= changeMultiplier;
                initialBet.DisplayOdds = Utilities.OddsConverter.GetOddsLabel(initialBet.TrueOdds.Value);
                initialSelection.TrueOdds *= changeMultiplier;
                initialSelection.DisplayOdds = Utilities.OddsConverter.GetOddsLabel(initialSelection.TrueOdds.Value);
                // Potential returns are scaled by the same factor as the odds, keeping the two
                // consistent.
                initialBet.PotentialReturns = initialBet.PotentialReturns.Value * changeMultiplier;
            }

            initialBetResponse.Status = initialBet.Status = status;
            // Every update sets the delay period to 15, replacing the 4 set at placement.
            initialBet.DelayPeriod = 15;
        }
    }

    /// <summary>
    /// Passes each wager call through to the wrapped client unless a bypass or transform delegate
    /// has been set, which lets the schedule rewrite only the replies it needs.
    /// </summary>
    public class MockNewOfferWagerApiClient : IWagerApiClient
    {
        private IWagerApiClient _wagerApiClient;

        public MockNewOfferWagerApiClient(IWagerApiClient actualWagerApiClient)
        {
            _wagerApiClient = actualWagerApiClient;
        }

        public Func<string, PlaceBetResponse> BypassAcceptPurchase { get; set; }

        public async Task<PlaceBetResponse> AcceptPurchase(string purchaseId, string newOfferId)
        {
            if (BypassAcceptPurchase != null)
            {
                return BypassAcceptPurchase(purchaseId);
            }

            return await _wagerApiClient.AcceptPurchase(purchaseId, newOfferId);
        }

        public async Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request,
            CalculateBetsCaller caller, bool isRecall)
        {
            // isRecall is always sent as false, whatever the caller passed.
            return await _wagerApiClient.CalculateBets(request, caller, false);
        }

        public async Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request)
        {
            return await _wagerApiClient.CachedWidgetCalculateBets(request);
        }

        public async Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request)
        {
            return await _wagerApiClient.CachedWidgetCalculateBetsSGPx(request);
        }

        public async Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request)
        {
            return await _wagerApiClient.Cashout(request);
        }

        public Func<List<string>, PurchasesResponse> BypassGetBets { get; set; }

        public async Task<PurchasesResponse> GetBets(List<string> betWaitingIds)
        {
            if (BypassGetBets != null)
            {
                return BypassGetBets(betWaitingIds);
            }

            return await _wagerApiClient.GetBets(betWaitingIds);
        }

        public async Task<CashOutOperationResponse> GetDelayedCashout(long betId)
        {
            return await _wagerApiClient.GetDelayedCashout(betId);
        }

        public Func<PlaceBetRequest, PlaceBetResponse, PlaceBetResponse> TransformPlaceBets { get; set; }
        public Func<PlaceBetRequest, PlaceBetResponse> BypassPlaceBets { get; set; }

        /// <summary>
        /// A full bypass takes precedence and skips the real call; otherwise the real reply is
        /// fetched first and then optionally rewritten.
        /// </summary>
        public async Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request)
        {
            if (BypassPlaceBets != null)
            {
                return BypassPlaceBets(request);
            }

            var placeBetResponse = await _wagerApiClient.PlaceBets(request);
            if (TransformPlaceBets != null)
            {
                return TransformPlaceBets(request, placeBetResponse);
            }

            return placeBetResponse;
        }

        public async Task<PlaceBetResponse> RejectPurchase(string purchaseId)
        {
            return await _wagerApiClient.RejectPurchase(purchaseId);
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
    }
}
