/*
 * Holds a labelled section of reward list items, with a flag for the first section. The group is
 * itself the list of its items.
 */
using System.Collections.Generic;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
    public class RewardsListGroup : List<RewardListItemViewModel>
    {
        public bool IsFirstGroup { get; }
        public string Label { get; set; }
        /// <summary>
        /// Returns this same instance, so adding to listItems adds to the group.
        /// </summary>
        public List<RewardListItemViewModel> listItems => this;

        public RewardsListGroup(string label, bool isFirstGroup = false)
        {
            Label = label;
            IsFirstGroup = isFirstGroup;
        }
    }
}
