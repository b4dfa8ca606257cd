/*
 * Read-only reward data. MaxWager is nullable, so callers must handle null.
 */
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Models
{
    public interface IRewardModel
    {
        bool IsValid { get; }
        long Id { get; }
        string RewardType { get; }
        string Name { get; }
        string AvailabilityDescription { get; }
        decimal? MaxWager { get; }
    }
}
