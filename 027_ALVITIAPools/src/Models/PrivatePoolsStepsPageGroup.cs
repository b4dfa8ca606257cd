/*
 * A list of view models with a header flag and an optional header view model.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.Models
{
    public class PrivatePoolsStepsPageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;
        public BaseViewModel PrivatePoolsStepsHeaderViewModel;

        /// <summary>
        /// The header model defaults to null, so callers without a header can pass only the flag.
        /// </summary>
        public PrivatePoolsStepsPageGroup(bool needsHeader, BaseViewModel privatePoolsStepsHeaderViewModel = null)
            : base()
        {
            NeedsHeader = needsHeader;
            PrivatePoolsStepsHeaderViewModel = privatePoolsStepsHeaderViewModel;
        }
    }
}
