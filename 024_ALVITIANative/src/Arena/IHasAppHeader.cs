namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Marks a page view model whose page shows the design system's app header.
    /// </summary>
    public interface IHasAppHeader
    {
    }
}
