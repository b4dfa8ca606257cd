/*
 * Base for builders that show the first rows of a list and hide the rest behind a view-more row:
 * subclasses keep the total and current row counters up to date, and ShouldAddToGroupingList turns
 * them into a show-or-collapse decision.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.Utilities;
using Outcome = ALVITIA.Native.Api.Bookie.Contracts.Outcome;

namespace ALVITIA.Gaming.Builders
{
    public abstract class ViewMoreBetComponentBuilder
    {
        protected const int OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD = 8;
        protected const int OUTCOME_ROW_NUMBER_COLLAPSED_AMOUNT = 5;

        protected int _totalOutcomeRowCount;
        protected int _currentOutcomeRowIndex;
        
        protected const string initialDisplayListKey = "initialDisplayList";
        protected const string collapsedListKey = "collapsedList";
        protected const string allSportListMembersListKey = "allSportListMembersList";

        /// <summary>
        /// Example: with 10 rows and view more enabled, indexes 0 to 4 return true and 5 to 9
        /// false; with 7 rows or view more off it always returns true.
        /// </summary>
        public bool ShouldAddToGroupingList(bool viewMoreEnabled) => _totalOutcomeRowCount < OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD || !viewMoreEnabled || _currentOutcomeRowIndex < OUTCOME_ROW_NUMBER_COLLAPSED_AMOUNT;
    }
}
