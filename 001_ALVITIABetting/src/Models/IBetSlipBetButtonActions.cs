using ALVITIA.Betting.Api.Wager;
using System.Threading;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Provides access to the BetSlip features that are accessible from <see cref="IBetButton"/>.
    /// </summary>
    public interface IBetSlipBetButtonActions
    {
        /// <summary>
        /// This only proposes removal. The user still has to confirm it.
        /// </summary>
        void ProposeRemoveProgressiveParlayAsync();

        void UpdatePlaceBetButtonState();

        /// <summary>
        /// The caller value names who asked for validation. Pass a token so a superseded validation
        /// can be cancelled.
        /// </summary>
        void RequestValidateBets(CalculateBetsCaller caller, CancellationToken cancellationToken = default);
    }
    
}
