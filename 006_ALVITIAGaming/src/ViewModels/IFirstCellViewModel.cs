namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A list row that knows whether it is the first of its component (the first row drops its
    /// top spacing).
    /// </summary>
    public interface IFirstCellViewModel
    {
        bool IsFirst { get; }
    }
}
