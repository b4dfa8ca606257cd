/*
 * A storybook bet info whose leg-tracking panel appears and disappears on each tick. OnTick flips
 * LegTracking between a fixed winning-score view model and null, raises the property change
 * itself, and broadcasts LegTrackingUpdate keyed by LocalId. The other members are plain values
 * with fixed sample defaults. ObsoleteTitle, IsProgressiveParlay and PayTable are get-only with no
 * initializer, so they stay null or false.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.Storybook;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Bets = ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using TeamInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class DynamicLegTrackingStorybookBetInfoViewModel : DynamicStoryViewModel, IBetInfoViewModel
    {

        #region Title props from IBetInfoViewModel
        public string LocalId { get; set; }
        public string Title { get; set; } = "Title";
        public string ObsoleteTitle { get; }
        public string TopDescription { get; set; } = "Top desctiption";
        public string SecondDescription { get; set; } = "";
        public bool IsSGP { get; set; }
        public bool IsSGPx { get; set; }
        public bool IsProgressiveParlay { get; }
        public Bets.BetInfo.BetStatus Status { get; set; } = Bets.BetInfo.BetStatus.Open;
        public string StatusTitle { get; set; } = "Open";
        public string Odds { get; set; } = "";
        public string Issue { get; set; } = "";
        public bool IsConnected { get; set; } = false;
        public bool IsWinningHeaderVisible { get; set; } = false;
        public ICommand OnTeamScoreClick { get; set; } = new Command(() => { });
        public IBetBoostViewModel BetBoost { get; set; }
        public IInfoViewModel WagerInfo { get; set; } = new StorybookInfoViewModel { Title = "Wager: $10.00" };
        public IInfoViewModel ResultInfo { get; set; }
        public TeamInfo.ITeamScoreInfoViewModel TeamScore { get; set; }
        public IEnumerable<IBetInfoViewModel> NestedBetsInfo { get; set; }
        public IPayTableViewModel PayTable { get; }
        public ILegTrackingViewModel LegTracking { get; set; }

        #endregion

        /// <summary>
        /// The tick number is ignored, and the flip depends only on the current value. Starting
        /// from null, ticks 1, 3, 5 show the panel and ticks 2, 4 hide it. Setting LegTracking from
        /// outside shifts that pattern.
        /// </summary>
        protected override void OnTick(int tick)
        {
            base.OnTick(tick);

            if (LegTracking == null)
            {
                // The progress bar runs 0 to 100 with its label at 80. The score bar runs 0 to 60
                // with its label at the end.
                LegTracking = new StorybookLegTrackingViewModel
                {
                    Type = ScoreType.Winning,
                    ProgressBarStart = 0,
                    ProgressBarEnd = 100,
                    ProgressBarLabelPosition = 80,
                    ScoreBarStart = 0,
                    ScoreBarEnd = 60,
                    ScoreBarLabelPosition = LabelPosition.End
                };
            }
            else
            {
                LegTracking = null;
            }
            // The auto-property setter raises nothing, so this call is what lets bindings see the
            // new value.
            NotifyPropertyChanged(nameof(LegTracking));

            // LocalId is null unless a caller set it, and in that case the message carries null.
            SafeMessagingCenter.Send<object, string>(this, DKGamingMessagingCenterKeys.LegTrackingUpdate.ToString(), LocalId);
        }
    }
}
