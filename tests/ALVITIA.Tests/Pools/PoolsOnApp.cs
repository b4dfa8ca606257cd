using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The gaming app on its own backend replacement, started (its product config with the
    /// currency of the prize texts loaded), with the theme colours the pools screens read (the
    /// app's AppResources is not built yet).
    /// </summary>
    public static class PoolsOnApp
    {
        public static async Task<GamingAppOnBackend> Start()
        {
            var app = new GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() =>
            {
                foreach (var key in new[] { "CTA_BUTTON_BACKGROUND", "DARK_TABS", "FB_LOST_TEXT", "FB_MONEY_TEXT", "FB_PRIMARY_BG", "FB_PRIMARY_BG_OPPOSITE", "FB_PRIMARY_BUTTON_BACKGROUND",
                    "FB_PRIMARY_BUTTON_TEXT", "FB_PRIMARY_TEXT", "FB_PRIMARY_TEXT_OPPOSITE", "FB_WON_TEXT", "GRAY_3", "GRAY_4", "ORANGE_F", "POOL_SURVIVOR_ALREADY_PICKED", "PRIMARY_TABS", "TAB_SELECTED_TXT", "TOP_BAR" })
                    Application.Current.Resources[key] = Color.Gray;
                foreach (var key in new[] { "A_GREY_300", "A_GREY_400", "A_GREY_500", "A_GREY_700", "A_GREY_800", "A_GREY_900", "A_RED_400", "A_GREEN_400", "A_YELLOW_400", "FB_DISABLED_TEXT", "FB_SECONDARY_TEXT", "GRAY_8", "POOL_BRACKET_CHAMP", "POOL_BRACKET_SELECTED", "POOL_BRACKET_TIE_BREAK", "WHITE_9E" })
                    Application.Current.Resources[key] = Color.Gray;
            });
            await Eventually.True(() => ProductConfigurationModule.ActiveCurrencyCode.Value != null);
            return app;
        }

        /// <summary>
        /// Opens the pools product as its link does (the product switch names it, PoolsApp shows its
        /// lobby) and gives the lobby's view model once it is shown.
        /// </summary>
        public static async Task<LobbyPageViewModel> OpenLobby(GamingAppOnBackend app)
        {
            StubPlatform.Invoke(() => app.App.OnOpenUrl(new System.Uri("exampleapp://sb/multi_prod/pools")));
            await Eventually.True(() => app.Driver.CurrentPage is LobbyPage);
            return (LobbyPageViewModel)app.Driver.CurrentPage.BindingContext;
        }
    }
}
