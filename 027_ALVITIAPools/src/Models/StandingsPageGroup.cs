/*
 * A list of view models carrying a header flag and a view model in FourColumnViewModel; both are
 * set once in the constructor, and the list starts empty.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.Models
{
    public class StandingsPageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;
        public BaseViewModel FourColumnViewModel;

        public StandingsPageGroup(bool needsHeader, BaseViewModel fourColumnViewModel)
            : base()
        {
            NeedsHeader = needsHeader;
            FourColumnViewModel = fourColumnViewModel;
        }
    }
}
