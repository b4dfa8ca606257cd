using System.Windows.Input;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// The promotion strapline of a page (a promotion view model): the command its button runs.
    /// </summary>
    public interface IStraplineViewModel
    {
        ICommand ButtonCommand { get; }
    }
}
