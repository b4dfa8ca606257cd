namespace ALVITIA.Native.Views
{
    /// <summary>
    /// One entry of a ContextButton's menu.
    /// </summary>
    public interface IContextItem
    {
        string Title { get; }
    }
}
