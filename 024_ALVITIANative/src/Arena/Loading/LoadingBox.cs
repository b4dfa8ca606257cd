namespace ALVITIA.Native.Arena.Loading
{
    /// <summary>
    /// The Arena LoadingBox as the loading skeletons name it (ALVITIA.Native.Arena.Loading).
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
