/*
 * Settable bet info model for stories, with defaults so that a bare instance still renders. The
 * defaults are a placeholder title and top description, Open status with a matching "Open"
 * StatusTitle, a "$10.00" wager line and a team score command that does nothing. Every other
 * member stays null or false until a story assigns it, including TeamScore, NestedBetsInfo,
 * PayTable and LegTracking.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;
using BetInfoView = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookBetInfoViewModel : BetInfoView.IBetInfoViewModel
    {
        public string LocalId { get; set; }
        public string Title { get; set; } = "Title";
        public string ObsoleteTitle { get; set; }
        public string TopDescription { get; set; } = "Top desctiption";
        public string SecondDescription { get; set; } = "";
        public string StatusTitle { get; set; } = "Open";
        public string Odds { get; set; } = "";
        public string Issue { get; set; } = "";
        public bool IsSGP { get; set; }
        public bool IsSGPx { get; set; }
        public bool IsProgressiveParlay { get; set; }
        public bool IsConnected { get; set; }
        public bool IsWinningHeaderVisible { get; set; }
        public BetInfoView.IBetBoostViewModel BetBoost { get; set; }
        public BetInfoView.BetStatus Status { get; set; } = BetInfoView.BetStatus.Open;
        public BetInfoView.IInfoViewModel WagerInfo { get; set; } = new StorybookInfoViewModel { Title = "Wager: $10.00" };
        public BetInfoView.IInfoViewModel ResultInfo { get; set; }
        public BetInfoView.TeamInfo.ITeamScoreInfoViewModel TeamScore { get; set; }
        public IEnumerable<BetInfoView.IBetInfoViewModel> NestedBetsInfo { get; set; }
        public BetInfoView.IPayTableViewModel PayTable { get; set; }
        public ILegTrackingViewModel LegTracking { get; set; }
        public ICommand OnTeamScoreClick { get; set; } = new Command(() => { });
    }
}
