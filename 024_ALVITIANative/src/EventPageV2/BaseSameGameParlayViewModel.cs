/*
 * Abstract contract holding one enabled flag that callers can both read and set.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseSameGameParlayViewModel : BaseViewModel
    {
        public abstract bool IsEnabled { get; set; }
    }
}
