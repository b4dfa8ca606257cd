/*
 * Navigation contract covering the top page, pushing and popping pages and popup pages, modal
 * presentation and dismissal, and alerts.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Inf.Native.Interfaces;
    using Rg.Plugins.Popup.Pages;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    /// <summary>
    /// An interface to represent a Navigation Service that owns things like a navigation stack etc.
    /// </summary>
    public interface INavigationService
    {
        Page TopPage { get; }

        INavigationContext NavigationContext { get; }

        Task<string> PresentAlert(string title, string message, System.Collections.Generic.List<string> buttonTitles);

        /// <summary>
        /// Two-button overload returning a bool, with Okay and Cancel as the default titles.
        /// </summary>
        Task<bool> PresentAlert(string title, string message, string okayButtonTitle = "Okay", string cancelButtonTitle = "Cancel");

        Task PushPageAsync(Page page);

        /// <summary>
        /// Overload for Rg.Plugins.Popup PopupPage instances, kept apart from the Xamarin.Forms
        /// Page overload.
        /// </summary>
        Task PushPageAsync(PopupPage page);

        Task PopPageAsync();

        /// <summary>
        /// animated defaults to true.
        /// </summary>
        Task RemovePopupPageAsync(PopupPage page, bool animated = true);

        Task PresentModalPageAsync(Page page);

        Task<Page> DismissModalPageAsync();
    }
}
