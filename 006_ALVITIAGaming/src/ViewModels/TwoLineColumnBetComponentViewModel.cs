/*
 * Two column header view models that add nothing to BetComponentViewModel. Each passes every
 * constructor argument straight to the base and always passes null for the base's fifth argument,
 * so the two differ only in type.
 */
using ALVITIA.Inf.Native.Helpers;
using System;
using System.Collections.Generic;
namespace ALVITIA.Gaming.ViewModels
{
    public class TwoLineColumnBetComponentViewModel : BetComponentViewModel
    {
        #region constructor
        /// <summary>
        /// Defaults when arguments are left out: offer subcategory id -1, empty tab name, uncentred
        /// headers and column width -1, all passed through unchanged.
        /// </summary>
        public TwoLineColumnBetComponentViewModel(List<string> columnNames, Tuple<string, string> eventGroupIdAndName =null, 
                                                  int? offerSubcategoryId = -1, 
                                                  string tabName = "", bool shouldCenterColumnHeaders = false,  int columnWidth = -1)
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName , null, shouldCenterColumnHeaders: shouldCenterColumnHeaders, columnWidth: columnWidth) { }
        #endregion
    }
    
    /// <summary>
    /// Has the same signature and forwarding as the class above; only the type name differs.
    /// </summary>
    public class TwoLineBottomPaddingColumnBetComponentViewModel : BetComponentViewModel
    {
        #region constructor
        public TwoLineBottomPaddingColumnBetComponentViewModel(List<string> columnNames, Tuple<string, string> eventGroupIdAndName = null, 
                                                               int? offerSubcategoryId = -1, 
                                                               string tabName = "", bool shouldCenterColumnHeaders = false, int columnWidth = -1) 
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, null, shouldCenterColumnHeaders: shouldCenterColumnHeaders, columnWidth: columnWidth) { }
        #endregion
    }
}
