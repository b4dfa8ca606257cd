/*
 * Abstract market row: a title plus three selection slots, left, middle and right, each its own
 * selection view model.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseLineViewModel : BaseViewModel
    {
        public abstract string Title { get; }
        
        public abstract BaseSelectionViewModel Left { get; }
        public abstract BaseSelectionViewModel Middle { get; }
        public abstract BaseSelectionViewModel Right { get; }
    }
}
