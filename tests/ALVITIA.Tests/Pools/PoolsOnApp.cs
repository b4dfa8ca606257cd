using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The gaming app on its own backend replacement, started (its product config with the
    /// currency of the prize texts loaded; the pools screens' colours from the app's theme).
    /// </summary>
    public static class PoolsOnApp
    {
        /// <param name="savedSettings">Settings an earlier run saved on the device (GamingAppOnBackend's).</param>
        public static async Task<GamingAppOnBackend> Start(string savedSettings = null)
        {
            var app = new GamingAppOnBackend(savedSettings);
            app.Driver.Start();
            await Eventually.True(() => ProductConfigurationModule.ActiveCurrencyCode.Value != null);
            return app;
        }

        /// <summary>
        /// Opens the pools product as its link does (the product switch names it, PoolsApp shows its
        /// lobby) and gives the lobby's view model once it is shown.
        /// </summary>
        public static async Task<LobbyPageViewModel> OpenLobby(GamingAppOnBackend app)
        {
            app.Driver.Execute("open exampleapp://sb/multi_prod/pools");
            await Eventually.True(() => app.Driver.CurrentPage is LobbyPage);
            return (LobbyPageViewModel)app.Driver.CurrentPage.BindingContext;
        }
    }
}
