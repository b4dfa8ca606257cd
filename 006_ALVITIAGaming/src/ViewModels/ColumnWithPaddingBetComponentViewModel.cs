/*
 * Bet component view model for column-headed rows. It forwards the column settings to the base,
 * fills the base arguments it does not expose with null or false, and fixes each list row height
 * at 34.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ViewModels
{
    public class ColumnWithPaddingBetComponentViewModel : BetComponentViewModel
    {
        public ColumnWithPaddingBetComponentViewModel(
            List<string> columnNames,
            Tuple<string, string> eventGroupIdAndName = null,
            int? offerSubcategoryId = -1,
            string tabName = "",
            bool shouldCenterColumnHeaders = false,
            int columnWidth = -1)
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, null, shouldCenterColumnHeaders, null, false, columnWidth)
        {
        }
        
        public override double ListMemberHeight => 34.0;
    }
}
