using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Shows and hides the app's drawers, which open as popups over the current page.
    /// </summary>
    public interface IPopupUtility
    {
        /// <summary>
        /// Closes the drawer on top; completes at once when none is open.
        /// </summary>
        Task HideDrawer();
    }
}
