using ALVITIA.Casino.Android.Xit;
using ALVITIA.Casino.Misc;
using Xamarin.Forms;
using Xamarin.KotlinX.Coroutines.Flow;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class CasinoAndroidProvidersTests
    {
        [Fact]
        public void AFinishedTopUpAsksTheNativeLobbyToReloadUntilItHasReloaded()
        {
            var provider = new XitCasinoConfigProvider();
            var reload = (IMutableStateFlow)provider.ReloadNativeLobby();
            Assert.False(((Java.Lang.Boolean)reload.Value).BooleanValue());

            MessagingCenter.Send<object>(this, nameof(DKCasinoMessagingCenterKeys.BalanceRestrictionTopupCompleted));
            Assert.True(((Java.Lang.Boolean)reload.Value).BooleanValue());

            provider.OnLobbyReloaded();
            Assert.False(((Java.Lang.Boolean)reload.Value).BooleanValue());
            MessagingCenter.Unsubscribe<object>(provider, nameof(DKCasinoMessagingCenterKeys.BalanceRestrictionTopupCompleted));
        }
    }
}
