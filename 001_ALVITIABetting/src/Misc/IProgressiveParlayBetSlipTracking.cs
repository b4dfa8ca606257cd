/*
 * Reports a failed progressive parlay bet calculation, given the selections that were sent and the
 * response that came back.
 */
namespace ALVITIA.Betting.Misc
{
    using ALVITIA.Betting.Api.Wager.Contracts;
    using ALVITIA.Betting.Models;

    public interface IProgressiveParlayBetSlipTracking
    {
        void TrackProgressiveParlayCalculateBetsError(Selection[] requestSelectionsForProgressiveParlay, CalculateBetsResponse calculateBetsResponse);
    }
}
