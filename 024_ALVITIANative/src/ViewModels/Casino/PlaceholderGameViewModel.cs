namespace ALVITIA.Native.ViewModels.Casino
{
    /// <summary>
    /// An item of a games carousel that has no games yet: it is shown as an empty placeholder tile.
    /// </summary>
    public class PlaceholderGameViewModel
    {
    }
}
