using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// One same game parlay in the bet slip: the picks added for one event, the wager selections
    /// sent for them, the pre-pack it came from (if any), and its offer state as the slip last
    /// saw it. Property changes are raised so the slip view model can follow them.
    /// </summary>
    public class SameGameParlayModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public SameGameParlayModel(SameGameParlayAddToBetSlipModel selectionsToAdd, SameGameParlayPrePackInfo prePackInfo)
        {
            SelectionsToAdd = selectionsToAdd?.Selections?.ToList() ?? new List<SameGameParlaySelectionModel>();
            ProviderEventId = selectionsToAdd?.ProviderEventId;
            EventId = selectionsToAdd?.EventId;
            IsInHouseSgp = selectionsToAdd?.IsInHouseSgp ?? false;
            TrackingData = selectionsToAdd?.TrackingData;
            PrePackInfo = prePackInfo ?? selectionsToAdd?.PrePackInfo;
            _selections = SelectionsToAdd
                .Select(selection => new Selection
                {
                    Id = selection.SelectionId,
                    Points = selection.Points,
                    TrueOdds = selection.TrueOdds,
                    PrePackId = selection.PrePackId,
                    BlurbId = selection.BlurbId,
                    MarketId = selection.MarketId,
                    ProviderEventId = ProviderEventId,
                    SocialShareId = selection.SocialShareId,
                    SocialShareOrigin = selection.SocialShareOrigin,
                    TrackingData = TrackingData,
                })
                .ToArray();
            // The SGP is known by its picks, so the same picks for the same event give the same id.
            Id = ProviderEventId + ":" + string.Join(",", SelectionsToAdd.Select(selection => selection.SelectionId));
        }

        public string Id { get; }
        public string ProviderEventId { get; }
        public string EventId { get; }
        public bool IsInHouseSgp { get; }
        public AdditionalBetslipTrackingData TrackingData { get; }
        public SameGameParlayPrePackInfo PrePackInfo { get; }
        public List<SameGameParlaySelectionModel> SelectionsToAdd { get; private set; }

        private readonly Selection[] _selections;

        /// <summary>
        /// The wager selections for the picks, in pick order: made with the parlay, so what the
        /// validation writes on them (suspended, closed, the parlay's odds) is read back; a pick
        /// taken out of the parlay takes its selection with it.
        /// </summary>
        public Selection[] Selections => _selections.Where(selection => SelectionsToAdd.Any(pick => pick.SelectionId == selection.Id)).ToArray();

        private string _displayOdds;
        public string DisplayOdds { get => _displayOdds; set => Set(ref _displayOdds, value); }

        private decimal? _trueOdds;
        public decimal? TrueOdds { get => _trueOdds; set => Set(ref _trueOdds, value); }

        private bool _isOfferOpen = true;
        public bool IsOfferOpen { get => _isOfferOpen; set => Set(ref _isOfferOpen, value); }

        private bool _isOfferSuspended;
        public bool IsOfferSuspended { get => _isOfferSuspended; set => Set(ref _isOfferSuspended, value); }

        private SameGameParlayModelState _sameGameParlayModelState;
        public SameGameParlayModelState SameGameParlayModelState { get => _sameGameParlayModelState; set => Set(ref _sameGameParlayModelState, value); }

        /// <summary>
        /// Restored from the previous session's saved slip.
        /// </summary>
        public bool FromPreviousSession { get; set; }

        /// <summary>
        /// Kept in the slip after its bet was placed.
        /// </summary>
        public bool IsFromKeepInSlip { get; set; }

        /// <summary>
        /// A pre-pack is placed as offered; picks can be added only to one built by the user.
        /// </summary>
        public bool IsSameGameParlayEditable() => PrePackInfo == null;

        /// <summary>
        /// Priceable: at least two selections on an open, unsuspended offer.
        /// </summary>
        public bool IsValidSGP => SelectionsToAdd?.Count > 1 && IsOfferOpen && !IsOfferSuspended;

        /// <summary>
        /// In a smart bet slip, a same game parlay sharing its event with another item of the slip
        /// can't be combined with it.
        /// </summary>
        public bool IsSmartBetSlipSameGameParlay(List<BaseSelectedOutcomeModel> smartBetSlipItems) =>
            smartBetSlipItems?.Count(item => item?.EventId == EventId) > 1;

        /// <summary>
        /// Takes the given picks out of the parlay.
        /// </summary>
        public void UpdateSelections(IEnumerable<string> selectionIdsToRemove)
        {
            var toRemove = new HashSet<string>(selectionIdsToRemove ?? Enumerable.Empty<string>());
            SelectionsToAdd = SelectionsToAdd.Where(selection => !toRemove.Contains(selection.SelectionId)).ToList();
            OnPropertyChanged(nameof(SelectionsToAdd));
            OnPropertyChanged(nameof(Selections));
        }

        /// <summary>
        /// Prices the parlay: the display odds in the given format and the true odds.
        /// </summary>
        public void UpdateOdds(PrePackDisplayOdds displayOdds, decimal trueOdds, OddsType oddsType)
        {
            DisplayOdds = oddsType == OddsType.DecimalOdds ? displayOdds?.Decimal
                : oddsType == OddsType.FractionalOdds ? displayOdds?.Fractional : displayOdds?.American;
            TrueOdds = trueOdds;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
