using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The promotions the app fetches for its site experience (its home strapline: PageBindingsTests).
    /// </summary>
    public class PromotionsTests
    {
        /// <summary>
        /// The Promotions tab lists the offers the app fetched for its site experience (the
        /// strapline stays out of the list).
        /// </summary>
        [Fact]
        public async Task ThePromotionsTabListsTheOffers()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("Promotions");

            var rewards = (ALVITIA.Gaming.ViewModels.RewardsViewModel)app.Driver.CurrentPage.BindingContext;
            var promotions = StubPlatform.Invoke(() => rewards.Segments.OfType<PromotionsPageViewModel>().Single());
            Assert.True(await HeaderTests.Eventually(() => promotions.Promotions.Count > 0));
            Assert.Equal(new[] { "Odds boost" }, StubPlatform.Invoke(() => promotions.Promotions.Select(p => p.Promotion.PromoHeadline).ToList()));
        }
    }
}
