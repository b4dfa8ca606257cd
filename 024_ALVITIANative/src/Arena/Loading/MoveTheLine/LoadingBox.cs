namespace ALVITIA.Native.Arena.Loading.MoveTheLine
{
    /// <summary>
    /// The Arena LoadingBox as the move-the-line skeletons name it.
    /// </summary>
    public class LoadingBox : ALVITIA.Native.Arena.LoadingBox
    {
        public LoadingBox(int colourNumber, int cornerRadius) : base(colourNumber, cornerRadius)
        {
        }

        public LoadingBox()
        {
        }
    }
}
