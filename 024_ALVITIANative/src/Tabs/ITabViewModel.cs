using Xamarin.Forms;

namespace ALVITIA.Native.Tabs
{
    /// <summary>
    /// One tab of a tab bar, as the scrolling tabs draw and compare it.
    /// </summary>
    public interface ITabViewModel : System.IDisposable
    {
        string Name { get; }

        string TabId { get; }

        bool IsSelected { get; set; }

        bool IsEnabled { get; set; }

        Command OnClickCommand { get; set; }
    }

    /// <summary>
    /// A tab that may show an icon beside its name.
    /// </summary>
    public interface IIconTabViewModel : ITabViewModel
    {
        string IconPath { get; set; }

        bool IsIconVisible { get; set; }
    }
}
