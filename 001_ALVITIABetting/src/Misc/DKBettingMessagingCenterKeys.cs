namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Collection of constants used by <see cref="Xamarin.Forms.MessagingCenter"/> for passing messages within the 'Betting' module.
    /// </summary>
    public enum DKBettingMessagingCenterKeys
    {
        /// <summary>
        /// Message from <see cref="ViewModels.BetSettingsViewModel"/> to inform <see cref="IBetButtonAggregate"/> that the odds display preference was changed, for example from 'American' to 'Fractional'
        /// <para/>
        /// Only one publisher registered.
        /// </summary>
        OddsDisplayPreferenceChanged,

        /// <summary>
        /// Message from <see cref="IBetButtonAggregateNotifier"/> to contained <see cref="IBetButtonAggregate"/> that the state must be update based upon the current <see cref="IBetSlipBetButtonState"/>.
        /// <para/>
        /// Only one publisher (the 'owning' BetButtonVM or BetSlipPageVM) should publish this message.
        /// </summary>
        UpdateBonusOffers,
        
        /// <summary>
        /// Message from all <see cref="IBetButtonAggregate"/> to inform the containig view model (BetButton, BetSlipVM etc) that the bet bonuses were re-evaluated and updated.
        /// <para/>
        /// Only one publisher registered.
        /// </summary>
        BonusOffersUpdated,

        /// <summary>
        /// Message from <see cref="BetSlip.BetSettingsVM"/> to BetSlipViewModel to update the selected betsetting "Odds Change Behavior".
        /// </summary>
        OddsChangeBehaviorChanged,

        /// <summary>
        /// Message from <see cref="BetSlip.BetSettingsVM"/> to BetSlipViewModel to update the selected "Share With Betting Groups" behavior.
        /// </summary>
        ShareWithBettingGroupsChanged,

        /// <summary>
        /// Message when SGP selections are updated. In this case, we need to update the list of selections/calculation for SGP.
        /// </summary>
        SGPSelectionsChanged,

        /// <summary>
        /// Message from <see cref="BetSlip.CloseSameGameParlayViewModel"/> to <see cref="BetSlip.BetSlipSelectionsViewModel"/> indicating that the mode has been changed and we still have selections.
        /// </summary>
        SGPRemainInBetSlip,

        /// <summary>
        /// Message from <see cref="ALVITIA.Betting.ViewModels.BetSlip.SlipSameGameParlayContainerViewModel"/> to <see cref="BetSlip.BetSlipSelectionsViewModel"/> that the obj is going to be disposed.
        /// </summary>
        SGPDisposed,
        
        // Message from <see cref="ALVITIA.Betting.ViewModels.BetSlip.SlipSameGameParlayContainerViewModel"/> to close expanded gradients.
        SGPBetSlipExpanded,

        /// <summary>
        /// Message from <see cref="Services.SameGameParlaySelectionsService"/> to update blurb.
        /// <para/>
        /// Since updates from live are only for the selection, not for the SGP container blurb, we send this message to the children to update only if the selection id matches.
        /// </summary>
        SGPSelection_BlurbUpdate_WithSelectionId_,

        /// <summary>
        /// Message from <see cref="Services.SameGameParlaySelectionsService"/> to update selection status.
        /// </summary>
        SGPSelection_Update_WithSGPId_,

        /// <summary>
        /// Message from <see cref="Services.SameGameParlaySelectionsService"/> to update non-combinable selection status.
        /// </summary>
        SGPNonCombinableSelection_Update_WithSGPId_,

        /// <summary>
        /// Message from <see cref="ALVITIA.Betting.RewardsV2.ViewModels.MinimizedBetSlipPayoutTabViewModel"/> to refresh associated <see cref="ALVITIA.Betting.ViewModels.BetSlip.BetSlipConstants.HeaderKeys.RewardsTag"/> view.
        /// </summary>
        PayoutInMinimizedBetslip,

        /// <summary>
        /// Message to the minimized bet slip that new odds arrived for a pick, so it recalculates.
        /// </summary>
        ReceivedNewOdds,

        /// <summary>
        /// Message to the minimized bet slip whether the payout is shown (bool).
        /// </summary>
        OnUpdatePayoutEnabledSettings,

        /// <summary>
        /// Message that the bet slip changed, with the odds type.
        /// </summary>
        BetslipChange,

        /// <summary>
        /// Message from the sport page after a refresh, so its pre-pack (same game parlay) rows roll back in.
        /// </summary>
        PrePackRolledInTapped
    }
}
