using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Native.Models.MerchandizingWidget
{
    /// <summary>
    /// The bet a content card offers: its picks, priced through the calculate bet service, and
    /// whether the bet slip holds them all. The odds components registered with it are kept up to
    /// date as the price loads and the bet slip changes.
    /// </summary>
    public class CardBetModel
    {
        private readonly ICalculateBetService _calculateBetService;
        private readonly IBetSlipService _betSlipService;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly ContentCardSelection[] _selections;
        private readonly List<WeakReference<CardOddsComponentViewModel>> _viewModels = new List<WeakReference<CardOddsComponentViewModel>>();

        public CardBetModel(ICalculateBetService calculateBetService, IBetSlipService betSlipService, IXamarinTracker xamarinTracker,
            ContentCardSelection[] selections, string contentCardKey, int rank, string widgetKey = null, string zoneKey = null, string widgetPage = null)
        {
            _calculateBetService = calculateBetService;
            _betSlipService = betSlipService;
            _xamarinTracker = xamarinTracker;
            _selections = selections ?? new ContentCardSelection[0];
            ContentCardKey = contentCardKey;
            Rank = rank;
            WidgetKey = widgetKey;
            ZoneKey = zoneKey;
            WidgetPage = widgetPage;
            if (_betSlipService != null)
            {
                _betSlipService.SelectionsChanged += HandleSelectionsChanged;
            }

            IsSelected = ComputeIsSelected();
        }

        public string ContentCardKey { get; }

        public int Rank { get; }

        public string WidgetKey { get; }

        public string ZoneKey { get; }

        public string WidgetPage { get; }

        public IReadOnlyList<ContentCardSelection> Selections => _selections;

        public bool IsSelected { get; private set; }

        public bool IsValidBet { get; private set; }

        public string DisplayOdds { get; private set; }

        public decimal? TrueOdds { get; private set; }

        private ContentCardSelection[] PlainSelections => _selections.Where(selection => !selection.IsSgp).ToArray();

        private ContentCardSelection[] SgpSelections => _selections.Where(selection => selection.IsSgp).ToArray();

        public void RegisterViewModel(CardOddsComponentViewModel viewModel)
        {
            lock (_viewModels)
            {
                _viewModels.Add(new WeakReference<CardOddsComponentViewModel>(viewModel));
            }
        }

        /// <summary>Prices the picks; false when they make no valid bet (or no price came).</summary>
        public async Task<bool> InitialLoadAsync()
        {
            CalculatedBet calculated = null;
            try
            {
                calculated = _calculateBetService == null ? null : await _calculateBetService.CalculateBet(PlainSelections, SgpSelections);
            }
            catch (Exception e)
            {
                _xamarinTracker?.TrackException(e);
            }

            IsValidBet = calculated?.IsValidBet == true && calculated.DisplayOdds != null;
            DisplayOdds = IsValidBet ? calculated.DisplayOdds : null;
            TrueOdds = IsValidBet ? calculated.TrueOdds : null;
            ForEachViewModel(viewModel =>
            {
                viewModel.IsClosed = !IsValidBet;
                viewModel.DisplayOdds = DisplayOdds;
            });
            return IsValidBet;
        }

        /// <summary>Adds the card's picks to the bet slip, or takes them out when it holds them all.</summary>
        public void Select()
        {
            if (_betSlipService == null || !IsValidBet && !IsSelected)
            {
                return;
            }

            if (IsSelected)
            {
                _betSlipService.RemoveSelections(PlainSelections, SgpSelections);
            }
            else
            {
                _betSlipService.AddSelections(PlainSelections, SgpSelections, ContentCardKey, WidgetKey, ZoneKey, WidgetPage);
            }

            _xamarinTracker?.TrackEvent("MerchandisingWidget", new Dictionary<string, object>
            {
                { "Action", IsSelected ? "Deselected" : "Selected" },
                { "ContentCardKey", ContentCardKey },
                { "WidgetKey", WidgetKey },
                { "Rank", Rank },
            });
            UpdateSelected();
        }

        public void OpenBetSlip() => _betSlipService?.OpenBetSlipFromCard(_selections.Length);

        private void HandleSelectionsChanged(object sender, Tuple<List<string>, List<SgpSelection>> selections) => UpdateSelected();

        private void UpdateSelected()
        {
            IsSelected = ComputeIsSelected();
            ForEachViewModel(viewModel => viewModel.IsSelected = IsSelected);
        }

        private bool ComputeIsSelected()
        {
            if (_betSlipService == null || _selections.Length == 0)
            {
                return false;
            }

            var singles = _betSlipService.Selections ?? new List<string>();
            var parlayPicks = _betSlipService.SgpSelections ?? new List<SgpSelection>();
            return PlainSelections.All(selection => singles.Contains(selection.SelectionId))
                && SgpSelections.All(selection => parlayPicks.Any(pick => pick.SelectionId == selection.SelectionId));
        }

        private void ForEachViewModel(Action<CardOddsComponentViewModel> action)
        {
            List<CardOddsComponentViewModel> alive;
            lock (_viewModels)
            {
                _viewModels.RemoveAll(reference => !reference.TryGetTarget(out _));
                alive = _viewModels.Select(reference => reference.TryGetTarget(out var target) ? target : null).Where(target => target != null).ToList();
            }

            alive.ForEach(action);
        }
    }
}
