/*
 * Saves and restores which bet component groups are collapsed, keyed by EventGroupName, and finds
 * a saved subcategory in a picker list. CreateCollapsedMemberSet records the collapsed groups, and
 * CollapseComponents later applies that set to a list of components, only ever collapsing them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using ALVITIA.Native.Utilities;
using ALVITIA.Gaming.DataStructures;
using System.Collections.ObjectModel;

namespace ALVITIA.Gaming.Utilities
{
    public static class SaveCollapseAndPickerUtil
    {
        /// <summary>
        /// Null components and null view models are skipped. Groups that share a name become one
        /// entry in the set.
        /// </summary>
        public static HashSet<string> CreateCollapsedMemberSet(RangedObservableCollection<BetComponent> masterList)
        {
            var HashSetOfCollapsedMembers = new HashSet<string>();
            foreach (var betComponent in masterList)
            {
                if (betComponent != null && betComponent.ViewModel != null)
                {
                    var IsExpanded = betComponent.ViewModel.IsExpanded;
                    if (!betComponent.ViewModel.IsExpanded)
                    {
                        HashSetOfCollapsedMembers.Add(betComponent.ViewModel.EventGroupName);
                    }
                }
            }
            return HashSetOfCollapsedMembers;
        }



        /// <summary>
        /// Compares upper-cased strings, so matching ignores case. Returns the first matching
        /// index, or -1 for a null list or no match; for example ["Spread","Total"] with "TOTAL"
        /// gives 1.
        /// </summary>
        public static int FindSubcategoryIndex(List<string> itemSource, string savedIndexString)
        {
            if (itemSource != null)
            {
                for (int i = 0; i < itemSource.Count; i++)
                {
                    if (itemSource[i].ToUpper() == savedIndexString.ToUpper())
                    {
                        return i;
                    }
                }
            }
            return -1;
        }


        /// <summary>
        /// Components whose group name is not in the set keep their current IsExpanded value.
        /// </summary>
        public static void CollapseComponents(RangedObservableCollection<BetComponent> masterList, HashSet<string> listOfCollapsedMemberNames)
        {
            foreach (var betComponent in masterList)
            {
                if (betComponent != null && betComponent.ViewModel != null)
                {
                    bool IsExpanded = betComponent.ViewModel.IsExpanded;
                    foreach (var collapsedMemberNames in listOfCollapsedMemberNames)
                    {
                        if (collapsedMemberNames == betComponent.ViewModel.EventGroupName)
                        {
                            betComponent.ViewModel.IsExpanded = false;
                        }
                    }
                }
            }
        }

    }
}
