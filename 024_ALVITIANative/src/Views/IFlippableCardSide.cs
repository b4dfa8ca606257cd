using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// One side of a FlippableCard: it is handed the function that turns the card over and is told
    /// when it has been turned to.
    /// </summary>
    public interface IFlippableCardSide
    {
        void SetFlipFunction(Func<Task> flipFunction);

        Task OnFlippedTo();
    }
}
