/*
 * Abstracts pushing and popping Xamarin.Forms pages and Rg.Plugins.Popup popup pages, with
 * optional animation for popups.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Services
{
    public interface INavigationService
    {
        Task PushPageAsync(Page page);
        Task PushPageAsync(PopupPage page, bool animated = true);
        Task PopPageAsync();
        Task PopPageAsync(PopupPage page, bool animated = true);
        Task PopPopupPageAsync(bool animated = true);
        Task PopAllPopupPageAsync(bool animated = true);
    }
}
