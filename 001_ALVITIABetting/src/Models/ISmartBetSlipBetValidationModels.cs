/*
 * Exposes a bet calculation response for bet slip validation.
 */
namespace ALVITIA.Betting.Models
{
    using ALVITIA.Betting.Api.Wager.Contracts;

    public interface ISmartBetSlipBetValidationModels
    {
        CalculateBetsResponse CalculateBetsResponse { get; }
    }
}
