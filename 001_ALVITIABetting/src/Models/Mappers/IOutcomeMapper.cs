/*
 * Builds one same game parlay outcome from a calculated bet, using the singles, the SGP ids from
 * the calculation, and the SGP model.
 */
namespace ALVITIA.Betting.Models.Mappers
{
    using ALVITIA.Betting.Api.Wager.Contracts;
    using System.Collections.Generic;

    public interface IOutcomeMapper
    {
        BaseSelectedOutcomeModel MapSameGameParlayOutcomeFromBet(List<BaseSelectedOutcomeModel> singles, List<string> sgpIdsFromCalculateBets, SameGameParlayModel sameGameParlayModel, Bet sgpBet);
    }
}
