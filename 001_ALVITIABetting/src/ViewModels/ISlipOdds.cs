using System;
using System.Collections.Generic;
using System.ComponentModel;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Arena;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The odds shown on one pick of the bet slip and the states they pass through (changed,
    /// boosted, suspended, closed), as the pick views and the bet slip read them.
    /// </summary>
    public interface ISlipOdds : INotifyPropertyChanged
    {
        decimal TrueOdds { get; }
        string DisplayOdds { get; }
        string NormalOdds { get; }
        string ChangedOdds { get; }
        string UnboostedOdds { get; }
        string NormalSelectionOdds { get; }
        string OddsToDisplay { get; }
        bool CanShowRegularOdds { get; }
        bool IsStateDisabled { get; }
        bool IsStateOddsChanged { get; }
        bool IsStateBoosted { get; }
        bool IsStateLoading { get; }
        bool IsStateNormal { get; }
        bool IsStateParlayOutcomeNormal { get; }
        bool IsSuspended { get; }
        bool HasBeenSuspended { get; }
        bool IsClosed { get; }
        DataStateEnum OddsChangeState { get; }
        Action UpdateButton { get; }
        List<string> OutcomeMessageKeys { get; }
        int OddsChangeCount { get; set; }

        void AcceptOddsChange();
        void DisposeOdds();
        void SetOddsValidity(bool areValidOdds);
        void UpdateAvailability(bool isOfferOpen, bool? isOfferSuspended = null);
        void UpdateEnterpriseOdds(string displayOdds, decimal? trueOddsOptional);
        void UpdateButtonAction(Action updatePlaceBetButtonState);
        void UpdateWithSelectedOutcomes(List<BaseSelectedOutcomeModel> outcomes, List<SingleInParlay> singleInParlays);
    }
}
