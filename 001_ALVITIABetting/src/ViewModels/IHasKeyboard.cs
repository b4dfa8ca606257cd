namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// A view model that owns a stake keyboard; the keyboard actions read its closed height.
    /// </summary>
    public interface IHasKeyboard
    {
        KeyboardContainerViewModel Keyboard { get; }
    }
}
