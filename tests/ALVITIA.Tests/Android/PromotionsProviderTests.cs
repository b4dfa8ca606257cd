using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Droid.Xit;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Native.Api.Promotions.Contracts;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class PromotionsProviderTests
    {
        [Fact]
        public void TheNativeSideGetsTheOptedInPromotionsUntilItUnsubscribes()
        {
            var repository = new PromotionsStateRepository(null);
            var provider = new XitPromotionsProvider(repository, null);
            var received = new List<Java.Util.HashSet>();

            var unsubscribe = provider.RegisterUpdateOptedIn(KotlinActionUtils.Create(set => received.Add((Java.Util.HashSet)set)));
            repository.SetUpWithPromotions(new List<PromotionalOffer>
            {
                new PromotionalOffer { PromotionId = 7, OptedIn = true },
                new PromotionalOffer { PromotionId = 8 },
            });
            unsubscribe.Invoke();
            repository.SetUpWithPromotions(new List<PromotionalOffer>());

            Assert.Equal(2, received.Count);
            Assert.Empty(received[0].Cast<object>());
            Assert.Equal(new object[] { 7L }, received[1].Cast<object>());
        }
    }
}
