namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A card side that builds its content on demand; FlippableCard asks it to when it creates the side.
    /// </summary>
    public interface IHasLoadableContent
    {
        void LoadContent();
    }
}
