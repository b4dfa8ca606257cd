/*
 * A list of view models with a single flag telling whether the group needs a header; the list
 * starts empty.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.Models
{
    public class PrivatePoolsHomePageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;

        public PrivatePoolsHomePageGroup(bool needsHeader)
            : base()
        {
            NeedsHeader = needsHeader;
        }
    }
}
