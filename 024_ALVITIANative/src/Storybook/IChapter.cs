namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// A chapter of the storybook. Root is its own parent.
    /// </summary>
    public interface IChapter
    {
        IChapter Parent { get; }
        string Title { get; }
    }
}
