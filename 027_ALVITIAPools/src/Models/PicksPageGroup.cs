/*
 * A list of view models that also carries a header flag and a header model, so one object holds
 * both a group's rows and its header.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.Models
{
    public class PicksPageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;
        public BaseViewModel HeaderModel;

        /// <summary>
        /// The group starts empty; its rows are added afterwards through List methods.
        /// </summary>
        public PicksPageGroup(bool needsHeader, BaseViewModel headerModel)
            : base()
        {
            NeedsHeader = needsHeader;
            HeaderModel = headerModel;
        }
    }
}
