using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Services;

namespace ALVITIA.Native.Extensions.Popups
{
    /// <summary>
    /// IPopupUtility over the popup stack of Rg.Plugins.Popup, where the drawers open.
    /// </summary>
    public class PopupUtility : IPopupUtility
    {
        public Task HideDrawer()
        {
            return PopupNavigation.Instance.PopupStack.Any()
                ? PopupNavigation.Instance.PopAsync()
                : Task.CompletedTask;
        }
    }
}
