using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Tests.Gaming;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// A request that answers slowly shows the slow network popup, once in its window however many
    /// slow requests follow.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class SlowNetworkTests
    {
        [Fact]
        public async Task ASlowRequestShowsTheSlowNetworkPopupOnce()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() => new SlowNetworkHelper());
            var client = new BetOfferApiClient(app.Get<INavigationContext>());
            var slowAfter = BaseApiClient.SlowRequestTime;
            try
            {
                // Not switched on, a slow request shows nothing.
                BaseApiClient.SlowRequestTime = TimeSpan.Zero;
                await client.GetEventGroup("88808");
                StubPlatform.WaitIdle();
                Assert.Empty(PopupNavigation.Instance.PopupStack.OfType<NetworkPopupPage>());

                FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "SlowNetworkPop_Enabled", State = 1 } };
                await client.GetEventGroup("88808");
                await client.GetEventGroup("88808");
                StubPlatform.WaitIdle();
                Assert.Single(PopupNavigation.Instance.PopupStack.OfType<NetworkPopupPage>());
            }
            finally
            {
                BaseApiClient.SlowRequestTime = slowAfter;
                FeatureSwitchManager.FeatureFlagLookupDict = null;
            }
        }
    }
}
