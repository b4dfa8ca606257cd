/*
 * Drives a scripted bet-slip demo that sends a bet into a delayed, new-offer state. The
 * constructor wraps the app's wager client in a MockNewOfferWagerApiClient and installs a new
 * BetSlipApiClient built on it. It then runs a list of timed steps one after another on the main
 * thread: pick an outcome, place the bet, and possibly accept the offer. The steps set hooks on
 * the wrapper so that the real PlaceBets response is rewritten, and later GetBets and
 * AcceptPurchase calls return a stored response. Timers change that stored response after the
 * fact.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

#pragma warning disable 0649

namespace ALVITIA.Betting.Api.Wager.MockJSON
{
    public class MockNewOfferSchedule
    {
        List<Task> _scheduledTasks;
        private BetSlipState _betSlipState => BettingApp.Instance.BetSlipState;

        private MockNewOfferWagerApiClient _mockNewOfferWagerApiClient;
        private Dictionary<String, PlaceBetResponse> _betWaitingIdToExpectedPlaceBetResponse = new Dictionary<string, PlaceBetResponse>();
        /// <summary>
        /// Each pair holds a delay and a step. The delay counts from when the previous step
        /// finished, not from the start.
        /// </summary>
        private List<Tuple<TimeSpan, Func<Task>>> _scheduledActions;
        /// <summary>
        /// Set only by the scenario builders. The delayed-update handlers read it when they apply
        /// their first update.
        /// </summary>
        private Boolean _shouldChangePoints;

        public MockNewOfferSchedule()
        {
            _mockNewOfferWagerApiClient = new MockNewOfferWagerApiClient(BettingApp.Instance.WagerApiClient);
            // This must happen before the steps run so that the bet slip's wager calls go through
            // the wrapper and its hooks.
            BettingApp.Instance.BetSlipApiClient = new BetSlipApiClient(BettingApp.Instance.BookieApiClient, _mockNewOfferWagerApiClient, BettingApp.Instance.EnterpriseApiClient);

            // Building a scenario also sets _shouldChangePoints, so this call is what picks the
            // points behaviour.
            _scheduledActions = TraderThenOddsChange();
            var _ = _scheduledActions.ToArray();
            // The chain starts without being awaited, so the constructor returns while the steps
            // are still running.
            ScheduleTaskRecursively(0).Invoke();
        }

        private List<Tuple<TimeSpan, Func<Task>>> OddsChange()
        {
            _shouldChangePoints = false;

            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0), (Func<Task>)(() => SelectOutcomeAndEnterWager(new String[] {"0QA79984596#935384618_4L84240Q171196Q2-1"}))),
                Tuple.Create(TimeSpan.FromMilliseconds(1000), (Func<Task>)PlaceBetAndReturnLiveDelayResponse),
                Tuple.Create(TimeSpan.FromMilliseconds(10000), (Func<Task>)AcceptPurchase)
            };
        }

        /// <summary>
        /// Same steps as OddsChange, except that PlaceBets reports TraderDelay instead of
        /// LiveDelay.
        /// </summary>
        private List<Tuple<TimeSpan, Func<Task>>> TraderThenOddsChange()
        {
            _shouldChangePoints = false;

            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0), (Func<Task>)(() => SelectOutcomeAndEnterWager(new String[] {"0QA79984596#935384618_4L84240Q171196Q2-1"}))),
                Tuple.Create(TimeSpan.FromMilliseconds(1000), (Func<Task>)PlaceBetAndReturnTraderDelayResponse),
                Tuple.Create(TimeSpan.FromMilliseconds(10000), (Func<Task>)AcceptPurchase)
            };
        }

        /// <summary>
        /// There is no accept step, so the run ends after the bet is placed and the delayed updates
        /// have fired.
        /// </summary>
        private List<Tuple<TimeSpan, Func<Task>>> PointsChange()
        {
            _shouldChangePoints = true;

            return new List<Tuple<TimeSpan, Func<Task>>>
            {
                Tuple.Create(TimeSpan.FromMilliseconds(0), (Func<Task>)(() => SelectOutcomeAndEnterWager(new String[] {"0QA79984596#935384618_4L84240Q171196Q2-1"}))),
                Tuple.Create(TimeSpan.FromMilliseconds(1000), (Func<Task>)PlaceBetAndReturnLiveDelayResponse)
            };
        }

        private Task AcceptPurchase()
        {
            // Assumes at least one action-required card is shown; with none, the indexer throws.
            var bottomButtonRowViewModel = _betSlipState.BetSlipBindingContext.ActionRequired.ActionRequiredCards[0].ButtonRow;
            // Marks the stored bet TraderDelay without changing odds or points, and also refreshes
            // StatusUpdateTime and DelayPeriod.
            UpdateBet("111111", false, false, "TraderDelay");

            // The method group resolves to the AcceptPurchase(String) overload, so an accept
            // returns the stored response and no server call is made.
            _mockNewOfferWagerApiClient.BypassAcceptPurchase = AcceptPurchase;

            bottomButtonRowViewModel.SlipButton.ButtonCommand.Execute(new Object());
            return Task.CompletedTask;
        }

        private Task PlaceBetAndReturnLiveDelayResponse()
        {
            _mockNewOfferWagerApiClient.TransformPlaceBets = PlaceBet_ReturnLiveDelay;
            _betSlipState.BetSlipBindingContext.PlaceBetButton.ButtonCommand.Execute(new Object());
            return Task.CompletedTask;
        }

        private Task PlaceBetAndReturnTraderDelayResponse()
        {
            _mockNewOfferWagerApiClient.TransformPlaceBets = PlaceBet_ReturnTraderDelay;
            _betSlipState.BetSlipBindingContext.PlaceBetButton.ButtonCommand.Execute(new Object());
            return Task.CompletedTask;
        }

        private PlaceBetResponse PlaceBet_ReturnTraderDelay(PlaceBetRequest placeBetRequest, PlaceBetResponse placeBetResponse)
        {
            // Rewrites the real response in place. Bets and Selections must each have at least one
            // entry.
            placeBetResponse.Bets[0].Status = placeBetResponse.Status = "TraderDelay";
            placeBetResponse.WaitingBetId = "111111";
            placeBetResponse.Bets[0].DelayPeriod = 4;
            placeBetResponse.Bets[0].PurchaseId = null;
            // From here on, polls for the bet get the stored object, so later UpdateBet changes
            // show up in them.
            _mockNewOfferWagerApiClient.BypassGetBets = GetBets_ReturnCurrentBet;

            _betWaitingIdToExpectedPlaceBetResponse[placeBetResponse.WaitingBetId] = placeBetResponse;

            // Not awaited: the response returns at once, and the odds change lands about 4 s
            // later.
            OnTraderDelayReturned(placeBetResponse.WaitingBetId);

            return placeBetResponse;
        }
        public PlaceBetResponse AcceptPurchase(String purchaseId)
        {
            // The purchase id must be a key already stored by a place-bet transform; otherwise the
            // dictionary lookup throws.
            return GetBets_ReturnCurrentBet(new List<String> { purchaseId }).Purchases[0];
        }

        private async Task SelectOutcomeAndEnterWager(String[] selectionIds)
        {
            // Clears the slip, adds the outcomes by id, and then taps the MaxBet key, taking about
            // 5 s in all.
            await Task.Delay(2000);
            await _betSlipState.RemoveAllPicks(ALVITIA.Betting.Constants.RemoveAllPicksStrategy.FromClearAllButton);
            await Task.Delay(2000);
            await _betSlipState.AddOutcomesFromDeepLink(selectionIds.ToList(), null, null, null, null);
            await Task.Delay(1000);
            _betSlipState.BetSlipViewModel.Keyboard.StandardKeyboard.AddButtons[(Int32)KeyboardOption.MaxBet].ButtonCommand.Execute(new Object());
        }

        public Func<Task> ScheduleTaskRecursively(Int32 scheduleIndex)
        {
            if (scheduleIndex >= _scheduledActions.Count)
            {
                return null;
            }

            // Despite its name, this holds the step's own action, not the continuation.
            Func<Task> finished = _scheduledActions[scheduleIndex].Item2;

            // Arguments are read left to right, so the delay comes from the current index before
            // ++ advances it. For example, index 0 yields ScheduleTask(0 ms, step 0, chain from
            // 1). The chain ends at Count, where null is returned.
            return () => ScheduleTask(_scheduledActions[scheduleIndex].Item1, finished, ScheduleTaskRecursively(++scheduleIndex));
        }

        public async Task ScheduleTask(TimeSpan delayedStart, Func<Task> scheduledTask, Func<Task> finished = null)
        {
            // Lets the caller wait until the step has finished on the main thread.
            var taskFinishedOnMainThread = new TaskCompletionSource<Boolean>();

            await Task.Delay(delayedStart);

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await scheduledTask();
                    taskFinishedOnMainThread.TrySetResult(true);
                }
                catch (Exception e)
                {
                    // The exception surfaces at the await below, so a failing step stops every
                    // later step.
                    taskFinishedOnMainThread.TrySetException(e);
                }
            });

            await taskFinishedOnMainThread.Task;

            // Null marks the last step.
            if (finished != null)
            {
                await finished();
            }
        }

        #region PLACE_BET_MOCKS

        public PlaceBetResponse PlaceBet_ReturnLiveDelay(PlaceBetRequest placeBetRequest, PlaceBetResponse placeBetResponse)
        {
            placeBetResponse.Bets[0].Status = placeBetResponse.Status = "LiveDelay";
            placeBetResponse.WaitingBetId = "111111";
            placeBetResponse.Bets[0].DelayPeriod = 4;
            placeBetResponse.Bets[0].PurchaseId = null;
            _mockNewOfferWagerApiClient.BypassGetBets = GetBets_ReturnCurrentBet;

            _betWaitingIdToExpectedPlaceBetResponse[placeBetResponse.WaitingBetId] = placeBetResponse;

            // Not awaited: it fires three timed updates after the response has been returned.
            OnLiveDelayReturned(placeBetResponse.WaitingBetId);

            return placeBetResponse;
        }

        #endregion

        #region GET_BETS_RESULTS_MOCKS

        private PurchasesResponse GetBets_ReturnCurrentBet(List<String> bets)
        {
            String betWaitingId = bets[0];
            // Only the first id is used; the response is the same shared instance, not a copy.
            return new PurchasesResponse { Purchases = new List<PlaceBetResponse> { _betWaitingIdToExpectedPlaceBetResponse[betWaitingId] } };
        }

        #endregion

        #region ACTIONS
        /// <summary>
        /// Binds an argument to an action and returns it as a parameterless Action.
        /// </summary>
        public Action GetAction<T>(Action<T> action, T args)
        {
            return () => action.Invoke(args);
        }

        public async Task OnLiveDelayReturned(String betWaitingId)
        {
            // Each update multiplies the odds again, so the changes compound. For example, 1.1 ×
            // 0.9 × 1.2 gives about 1.19 over the original.
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true, _shouldChangePoints);
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true, false);
            await Task.Delay(1000);
            UpdateBet(betWaitingId, true, false);
        }

        public async Task OnTraderDelayReturned(String betWaitingId)
        {
            await Task.Delay(4000);
            UpdateBet(betWaitingId, true, _shouldChangePoints);
        }

        // Adjust odds or points of the placed bet.
        public void UpdateBet(String betWaitingId, Boolean shouldChangeOdds = false, Boolean shouldChangePoints = false, String status = "NewOffer")
        {
            // Mutates the stored response, which is the same object that GetBets and
            // AcceptPurchase return.
            const Int32 pointAmount = 2;

            // An unknown id throws KeyNotFoundException.
            PlaceBetResponse betResponse = _betWaitingIdToExpectedPlaceBetResponse[betWaitingId];
            PlacedBet bet = betResponse.Bets[0];
            Selection selection = betResponse.Selections[0];
            bet.StatusUpdateTime = DateTime.UtcNow;

            if (shouldChangePoints)
            {
                selection.Points = pointAmount;
            }

            if (shouldChangeOdds)
            {
                Random r = new Random();
                Int32 multiplierRndNum;

                // Next(9, 13) yields 9 to 12. Rejecting 10 leaves multipliers of 0.9, 1.1 and 1.2,
                // so the odds always change.
                do
                {
                    multiplierRndNum = r.Next(9, 13);
                }
                while (multiplierRndNum == 10);

                // For example, 11 gives 1.1, so TrueOdds of 2.0 becomes 2.2 and its label is
                // rebuilt from that.
                Decimal multiplier = multiplierRndNum / (Decimal)10;
                bet = betResponse.Bets[0];

                bet.TrueOdds = bet.TrueOdds * multiplier;
                // A null TrueOdds stays null after the multiplication, and .Value then throws.
                bet.DisplayOdds = OddsConverter.GetOddsLabel(bet.TrueOdds.Value);

                selection.TrueOdds = selection.TrueOdds * multiplier;
                selection.DisplayOdds = OddsConverter.GetOddsLabel(selection.TrueOdds.Value);

                bet.PotentialReturns = bet.PotentialReturns.Value * multiplier;
            }

            // The status defaults to NewOffer. Every call also resets DelayPeriod to 15.
            betResponse.Status = bet.Status = status;
            bet.DelayPeriod = 15;
        }
        #endregion
    }
}
