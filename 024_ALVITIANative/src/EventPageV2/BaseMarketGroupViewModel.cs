/*
 * Abstract named group that holds a sequence of market view models.
 */
using System.Collections.Generic;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseMarketGroupViewModel : BaseViewModel
    {
        public abstract string Name { get; }
        public abstract IEnumerable<BaseMarketViewModel> Markets { get; }
    }
}
