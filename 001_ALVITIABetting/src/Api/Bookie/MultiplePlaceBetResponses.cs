/*
 * Holds the results of placing several bets, sorted into successful, delayed and failed lists,
 * plus a task for follow-up checks on the delayed ones. GetFollowUpDelayedChecks builds that task.
 * For each delayed bet it waits 500 ms and then fetches the bet through BetSlipApiClient.GetBet by
 * its WaitingBetId. The checks run concurrently and are combined with Task.WhenAll.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Api.Bookie
{
  public class MultiplePlaceBetResponses
  {
    public List<PlacedBetModel> SuccessfulBets { get; set; }
    public List<ResponseBetModel> DelayedBets { get; set; }
    public List<ResponseBetModel> FailedBets { get; set; }
    public List<PlacedBetModel> FailedPlacedBets { get; set; }
    /// <summary>
    /// Typically set from GetFollowUpDelayedChecks; awaiting it yields one entry per delayed bet,
    /// in input order.
    /// </summary>
    public Task<PlacedBetModel[]> DelayedChecks { get; set; }
    public int TotalDelay { get; set; }
    public bool ShouldLeaveBetSlipOpen { get; set; } = false;

    /// <summary>
    /// All delays run in parallel, so three delayed bets finish after about 500 ms plus the slowest
    /// GetBet call, not 1500 ms. A null list makes Select throw, and a faulted GetBet faults the
    /// combined task.
    /// </summary>
    public static Task<PlacedBetModel[]> GetFollowUpDelayedChecks(List<PlacedBetModel> notYetProcessedDelayedBets, BetSlipApiClient apiClient)
    {
      return Task.WhenAll(notYetProcessedDelayedBets.Select(async delayedBet =>
      {
        // deal with slightly late return (but not yet propagated) of bet in history endpoints 
        await Task.Delay(500);
        // Set for every entry, including null ones, before any fetch happens.
        BettingApp.Instance.BetslipTrackingHelper.DidGetFollowUpDelayedChecks = true;
        PlacedBetModel result = null;
        // A null entry skips the fetch and leaves a null in the result array at its position.
        if (delayedBet != null)
        {
          result = await apiClient.GetBet(delayedBet.WaitingBetId, delayedBet.SlipBetContainerViewModel);
        }
        return result;
      }).ToArray());
    }
  }
}
