namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// The second slider games button: pages bind their layout to whether it is showing.
    /// </summary>
    public interface ISliderGamesButtonV2ViewModel
    {
        bool IsVisible { get; }
    }
}
