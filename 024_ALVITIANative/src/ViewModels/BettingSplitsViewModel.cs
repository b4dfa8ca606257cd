/*
 * Display data for a betting splits list row: team logos and short names, moneyline percentages,
 * and a list of per-split rows with progress values. Most members are plain auto-properties with
 * no change notification. Only IsExpanded notifies bindings, through SetProperty.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public class BettingSplitsViewModel : BaseViewModel, IListMember
    {
        private bool _isExpanded;
        public Command OnTapped { get; set; }

        public string EventId { get; set; }
        public string FirstOutcomeId { get; set; }

        public string LeftLogoSource { get; set; }
        public string RightLogoSource { get; set; }
        
        public string LeftTeamShortName { get; set; }
        public string RightTeamShortName { get; set; }

        public string LeftMoneylinePercent { get; set; }
        public string RightMoneylinePercent { get; set; }
        
        /// <summary>
        /// Computed on each read and never notified, so set the percentages before binding. A left
        /// percent of "55%" gives ": 55%", and a right percent of "45%" gives "45% :".
        /// </summary>
        public string LeftMoneylineLabel => ": " + LeftMoneylinePercent;
        public string RightMoneylineLabel => RightMoneylinePercent + " :";
        
        public List<IndividualBettingSplit> BettingSplitsRows { get; set; }
        
        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }

        /// <summary>
        /// Reports a fixed height of 40 to the list, whatever IsExpanded is.
        /// </summary>
        public double ListMemberHeight => 40;
        public bool IsAddedViaUpdate { get; set; }
        public bool IsUntappedFirstOnLeaguePage { get; set; }
        /// <summary>
        /// Empty, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
        }

        public string SearchableString { get; set; } = "";
    }

    /// <summary>
    /// Plain data for one split row. Progress is a float, and no range is enforced here.
    /// </summary>
    public class IndividualBettingSplit
    {
        public string LeftPercent { get; set; }
        public string RightPercent { get; set; }
        
        public string LeftLabel { get; set; }
        public string RightLabel { get; set; }

        public string SplitLabel { get; set; }

        public float Progress { get; set; }
    }
}
