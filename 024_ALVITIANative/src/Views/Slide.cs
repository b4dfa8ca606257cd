/*
 * Gives how far a snapshot item moves: (newIndex − oldIndex) × itemSize, so 2→5 at 100 gives 300.
 * A removed item gets int.MaxValue.
 */
namespace ALVITIA.Native.Views
{
    public class Slide
    {
        public Slide(int oldIndex, int newIndex, int stackIndex, double itemSize)
        {
            StackIndex = stackIndex;
            Translation = newIndex == -1 ? int.MaxValue : (newIndex - oldIndex) * itemSize;
        }

        public double Translation { get; }
        public int StackIndex { get; }
    }
}
