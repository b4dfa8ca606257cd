/*
 * Abstract selection: a read-only title and odds as strings, and a selected flag that callers can
 * also set.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseSelectionViewModel : BaseViewModel
    {
        public abstract string Title { get; }
        public abstract string Odds { get; }
        public abstract bool IsSelected { get; set; }
    }
}
