using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Droid.Xit;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class PromotionsProviderTests
    {
        /// <summary>
        /// The Android app's promotions provider, made as its activity makes it, on the gaming app
        /// the host starts (the activity's app does not get past its splash on this platform):
        /// it hands the native side the promotions the player has opted into once the app loads
        /// them (the Promotions tab), and nothing to a side that unsubscribed.
        /// </summary>
        [Fact]
        public async Task TheNativeSideGetsTheOptedInPromotionsUntilItUnsubscribes()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.OptedInPromotionIds.Add(501);
            var provider = new XitPromotionsProvider(app.Get<IPromotionsStateRepository>(), app.Get<ALVITIA.Inf.Native.Interfaces.INavigationContext>());
            var gone = new List<Java.Util.HashSet>();
            var received = new List<Java.Util.HashSet>();
            // A new side is given the current set at once.
            provider.RegisterUpdateOptedIn(KotlinActionUtils.Create(set => { lock (gone) gone.Add((Java.Util.HashSet)set); })).Invoke();
            var givenAtOnce = gone.Count;
            provider.RegisterUpdateOptedIn(KotlinActionUtils.Create(set => { lock (received) received.Add((Java.Util.HashSet)set); }));

            app.Driver.Start();
            app.Driver.Tap("Promotions");

            Assert.True(await HeaderTests.Eventually(() => { lock (received) return received.LastOrDefault()?.Cast<object>().SequenceEqual(new object[] { 501L }) == true; }), app.Driver.Show());
            Assert.Equal(givenAtOnce, gone.Count);
        }
    }
}
