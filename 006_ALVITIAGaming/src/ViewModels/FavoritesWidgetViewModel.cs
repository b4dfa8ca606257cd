using ALVITIA.Gaming.Interfaces;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The favorites widget as the pages create it.
    /// </summary>
    public class FavoritesWidgetViewModel : FavoritesDismissableWidgetViewModel
    {
        public FavoritesWidgetViewModel(IAuthenticationModule authenticationModule, IFavoritesLocalStorageService favoritesLocalStorageService, bool isDismissable)
            : base(authenticationModule, favoritesLocalStorageService, isDismissable)
        {
        }
    }
}
