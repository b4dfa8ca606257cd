using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Marks a page view model whose page shows the design system's app header: the header's
    /// title and the command a tap on it runs.
    /// </summary>
    public interface IHasAppHeader
    {
        string Title { get; set; }

        Command TitleCommand { get; set; }
    }
}
