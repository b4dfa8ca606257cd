using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The promotions the app fetches land in its promotions state, which answers the strapline
    /// lookups and opts the player in through the backend.
    /// </summary>
    public class PromotionsTests
    {
        [Fact]
        public async Task FetchedPromotionsAnswerLookupsAndOptInMarksOnlyAcceptedOnes()
        {
            using var app = new GamingAppOnBackend();
            await app.Get<IPromotionalOffersApiClient>().GetPromotionalOffers();
            var state = app.Get<IPromotionsStateRepository>();
            Assert.True(state.IsLoaded);
            Assert.Equal(new long[] { 502 }, state.GetStraplinesForZone(StraplineZoneEnum.NativeHomeScreenZone).Select(p => p.PromotionId));

            HashSet<long> told = null;
            state.OptedInUpdated += (_, ids) => told = ids;
            await state.OptInPromo(state.GetPromotionById(501));
            Assert.True(state.GetPromotionById(501).OptedIn);
            Assert.Equal(new long[] { 501 }, told);
            Assert.Contains(501L, app.Backend.OptedInPromotionIds);

            // The backend refuses a promotion without opt-in; its state stays as it was.
            told = null;
            await state.OptInPromo(state.GetPromotionById(502));
            Assert.False(state.GetPromotionById(502).OptedIn);
            Assert.Null(told);
        }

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
