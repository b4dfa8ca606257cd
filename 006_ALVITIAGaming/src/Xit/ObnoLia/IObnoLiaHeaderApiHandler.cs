using ALVITIA.Gaming.Formatters;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Xit.ObnoLia
{
    /// <summary>
    /// The platform's app header: Create makes a native header and returns its handle, and every
    /// other call passes that handle back with the value or tap callback to show. The platform
    /// registers its implementation.
    /// </summary>
    public interface IObnoLiaHeaderApiHandler
    {
        object Create();

        void UpdateTitle(object nativeContext, string title);

        void UpdateNotificationCount(object nativeContext, int count);

        void UpdateBalance(object nativeContext, decimal balance);

        void UpdateCurrency(object nativeContext, BalanceCurrency currency);

        void UpdateIsLoggedIn(object nativeContext, NativeObnoLiaHeaderViewModel viewModel);

        void UpdateUserAvatarUri(object nativeContext, string uri);

        void UpdateGeolocationStatus(object nativeContext, LocationCheck.LocationStatusEnum status);

        void UpdateBrandPartnerUri(object nativeContext, string uri);

        void UpdateResponsibleGamingUri(object nativeContext, string uri);

        void SetOnAvatarTapCallback(object nativeContext, Command command);

        void SetOnBalanceTapCallback(object nativeContext, Command command);

        void SetOnLoginTapCallback(object nativeContext, Command command);

        void SetOnNotificationTapCallback(object nativeContext, Command command);

        void SetOnResponsibleGamingTapCallback(object nativeContext, Command command);

        void SetOnChannelChangerTapCallback(object nativeContext, Command command);
    }
}
