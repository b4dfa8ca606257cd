using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using Xamarin.Forms;
using BetStatus = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// What a bet card shows about the bet itself (built from the bet model), about one of its legs
    /// (from a selection model) or about a same game leg nested in a leg.
    /// </summary>
    public class BetInfoViewModel : BaseViewModel, IBetInfoViewModel
    {
        private readonly IBetModel _betModel;
        private readonly ISelectionModel _selection;
        private readonly INestedSelectionModel _nestedSelection;
        private readonly IObservable<ILegTrackingModel> _legTrackingModel;

        public BetInfoViewModel(IBetModel betModel)
        {
            _betModel = betModel;
            _legTrackingModel = betModel.LegTrackingModel;
            Title = betModel.Title;
            ObsoleteTitle = betModel.ObsoleteTitle;
            TopDescription = betModel.TopDescription;
            SecondDescription = betModel.SecondDescription;
            Odds = betModel.DisplayOdds;
            Issue = betModel.Issue;
            BetBoost = betModel.BoostModel?.HasBoost == true ? new BetBoostViewModel(betModel.BoostModel) : null;
            ResultInfo = string.IsNullOrEmpty(betModel.Result) ? null : new InfoViewModel(null, betModel.Result);
            TeamScore = betModel.TeamScoreInfoModel == null ? null : new TeamScoreInfoViewModel(betModel.TeamScoreInfoModel);
            PayTable = betModel.PayTableModel == null ? null : new PayTableViewModel(betModel.PayTableModel);
            OnTeamScoreClick = new Command(betModel.OpenEventPage, () => betModel.IsEventLinksAvailable?.Value == true);
        }

        public BetInfoViewModel(IBetModel betModel, ISelectionModel selection)
        {
            _betModel = betModel;
            _selection = selection;
            _legTrackingModel = selection.LegTrackingModel;
            Title = selection.Name;
            ObsoleteTitle = selection.Name;
            TopDescription = selection.MarketName;
            SecondDescription = selection.MarketBlurb;
            Odds = selection.DisplayOdds;
            Issue = selection.Issue;
            BetBoost = selection.BetBoostModel?.HasBoost == true ? new BetBoostViewModel(selection.BetBoostModel) : null;
            ResultInfo = string.IsNullOrEmpty(selection.GameScore) ? null : new InfoViewModel(null, selection.GameScore);
            TeamScore = selection.TeamScoreModel == null ? null : new TeamScoreInfoViewModel(selection.TeamScoreModel);
            NestedBetsInfo = selection.NestedSelections?.Select(n => (IBetInfoViewModel)new BetInfoViewModel(betModel, n)).ToArray();
            OnTeamScoreClick = new Command(selection.OpenEventPage, () => selection.IsEventLinksAvailable?.Value == true);
        }

        public BetInfoViewModel(IBetModel betModel, INestedSelectionModel nestedSelection)
        {
            _betModel = betModel;
            _nestedSelection = nestedSelection;
            _legTrackingModel = nestedSelection.LegTrackingModel;
            Title = nestedSelection.Name;
            ObsoleteTitle = nestedSelection.Name;
            TopDescription = nestedSelection.MarketName;
            SecondDescription = nestedSelection.MarketBlurb;
            ResultInfo = string.IsNullOrEmpty(nestedSelection.GameScore) ? null : new InfoViewModel(null, nestedSelection.GameScore);
        }

        public string LocalId { get; set; }
        public string Title { get; }
        public string ObsoleteTitle { get; }
        public string TopDescription { get; }
        public string SecondDescription { get; }
        /// <summary>
        /// Only the bet itself has a status title; its legs show their status through Status.
        /// </summary>
        public string StatusTitle => _selection == null && _nestedSelection == null ? Read(_betModel.StatusTitle) : null;
        public string Odds { get; }
        public string Issue { get; }
        public bool IsSGP => _betModel.Type == BetType.YourBet;
        public bool IsSGPx => _betModel.IsSGPx();
        public bool IsProgressiveParlay => _betModel.Type == BetType.ProgressiveParlay;
        /// <summary>
        /// The legs of a parlay are drawn joined; a round robin's legs and the bet row are not.
        /// </summary>
        public bool IsConnected => _selection != null && !_betModel.IsSingleBet() && !_betModel.IsRoundRobin();
        public bool IsWinningHeaderVisible => _selection == null && _nestedSelection == null && _betModel.IsWinningHeaderVisible != null && Read(_betModel.IsWinningHeaderVisible);
        public BetStatus Status => _nestedSelection != null ? _nestedSelection.SettlementStatus
            : _selection != null ? _selection.SettlementStatus
            : _betModel.Status != null ? Read(_betModel.Status) : BetStatus.Unknown;
        public IBetBoostViewModel BetBoost { get; }
        /// <summary>
        /// The wager line is the bet's; it follows a cash out as it happens.
        /// </summary>
        public IInfoViewModel WagerInfo => _selection == null && _nestedSelection == null && _betModel.Wager != null ? new InfoViewModel(null, Read(_betModel.Wager)) : null;
        public IInfoViewModel ResultInfo { get; }
        public ITeamScoreInfoViewModel TeamScore { get; }
        public IEnumerable<IBetInfoViewModel> NestedBetsInfo { get; }
        public IPayTableViewModel PayTable { get; }
        public ILegTrackingViewModel LegTracking
        {
            get
            {
                var model = _legTrackingModel == null ? null : Read(_legTrackingModel);
                return model == null ? null : new LegTrackingViewModel(model);
            }
        }
        public ICommand OnTeamScoreClick { get; }
    }
}
