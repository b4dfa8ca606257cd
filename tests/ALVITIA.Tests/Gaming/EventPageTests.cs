using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Inf.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class EventPageTests
    {
        /// <summary>
        /// The event page's call (the app's event API client on its environment setting) reads one
        /// event and its markets, grouped into categories and subcategories, from the backend.
        /// </summary>
        [Fact]
        public async Task TheEventCallReadsTheEventAndItsMarketsFromTheBackend()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();

            var response = await new EventApiClient(app.Get<INavigationContext>()).GetEvent("e-102");

            Assert.Equal("DAL Cowboys @ PHI Eagles", response.Event.Name);
            var category = Assert.Single(response.EventCategories);
            Assert.Equal("Game Lines", category.Name);
            var subcategory = Assert.Single(category.ComponetizedEventSubCategory);
            Assert.Equal(10, subcategory.ComponentId);
            var offers = subcategory.Offers.Single();
            Assert.Equal(new[] { "Spread", "Total", "Moneyline" }, offers.Select(o => o.Label));
            Assert.Equal(new[] { "+120", "-140" }, offers[2].Outcomes.Select(o => o.OddsAmerican));
            Assert.Contains(app.Backend.Received, r => r.StartsWith("GET /api/v3/event/e-102"));
        }
    }
}
