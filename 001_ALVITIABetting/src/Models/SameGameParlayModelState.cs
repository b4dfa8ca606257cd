namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Self-checking tool to keep track and issue warnings based on what is called by <see cref="ALVITIA.Betting.Services.SameGameParlaySelectionsService"/>
    /// and what is handled by <see cref="ViewModels.BetSlip.SlipSameGameParlayContainerViewModel"/>.
    /// </summary>
    /// <remarks>
    /// Order is important and something desired when using this enum.
    /// </remarks>
    public enum SameGameParlayModelState
    {
        /// <summary>
        /// The remarks say declaration order matters, so do not reorder or insert members in the
        /// middle.
        /// </summary>
        CreatedOrUpdated,
        LineOrOddsChanged,
        ClosedSuspended,
        Replaced,

        /// <summary>
        /// When a valid selection is added in a place that it should not - market without an SGP group category id.
        /// </summary>
        /// <remarks>
        /// <see cref="ViewModels.BetSlip.BetSlipConstants.ErrorDescriptions.PreventSGPOnFullBetSlip " />
        /// <see cref="ViewModels.BetSlip.BetSlipConstants.ErrorDescriptions.MaxSGPNumberError " />
        /// <see cref="ViewModels.BetSlip.BetSlipConstants.ErrorDescriptions.NonCombinableMarketsInSameView " />
        /// <see cref="ViewModels.BetSlip.BetSlipConstants.ErrorDescriptions.TooManySelectionsForProgressiveParlayWarning " />
        /// <see cref="ViewModels.BetSlip.BetSlipConstants.ErrorDescriptions.NonCombinableSameGameCannotBeCombined " />
        /// </remarks>
        Disabled,
    }
}
