using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class PromotionsProviderTests
    {
        /// <summary>
        /// The promotions provider the Android activity registers hands the native side the
        /// promotions the player has opted into once the app loads them (the Promotions tab), and
        /// nothing to a side that unsubscribed.
        /// </summary>
        [Fact]
        public async Task TheNativeSideGetsTheOptedInPromotionsUntilItUnsubscribes()
        {
            var app = MainActivityTests.OnBackend();
            try
            {
                app.Backend.OptedInPromotionIds.Add(501);
                var provider = app.Get<IPromotionsProvider>();
                var gone = new List<Java.Util.HashSet>();
                var received = new List<Java.Util.HashSet>();
                // A new side is given the current set at once.
                provider.RegisterUpdateOptedIn(KotlinActionUtils.Create(set => { lock (gone) gone.Add((Java.Util.HashSet)set); })).Invoke();
                var givenAtOnce = gone.Count;
                provider.RegisterUpdateOptedIn(KotlinActionUtils.Create(set => { lock (received) received.Add((Java.Util.HashSet)set); }));

                app.Driver.Start();
                app.Driver.Tap("Promotions");

                Assert.True(await Gaming.HeaderTests.Eventually(() => { lock (received) return received.LastOrDefault()?.Cast<object>().SequenceEqual(new object[] { 501L }) == true; }), app.Driver.Show());
                Assert.Equal(givenAtOnce, gone.Count);
            }
            finally
            {
                MainActivityTests.Stop(app);
            }
        }
    }
}
