using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.TemplateSelectors;
using ALVITIA.Native.Views.Shared;
using ALVITIA.Storybook;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// In the started app, a quick parlay player prop row shows the player's picture from the
    /// player-data service where the league's logo document switches player images on (the
    /// feature turned on on the developer feature page), and none elsewhere.
    /// </summary>
    public class QuickParlayPlayerImageTests
    {
        private static PlayerImage RowImage(string eventGroupId, string playerId)
        {
            var row = new MockOneWayPlayerPropsViewModel { PlayerName = "Jayson Tatum", PlayerId = playerId, EventGroupId = eventGroupId };
            var cell = (ViewCell)new QuickParlayTemplateSelector().SelectTemplate(row, null).CreateContent();
            cell.BindingContext = row;
            return ((IElementController)cell.View).LogicalChildren.OfType<Element>()
                .SelectMany(Descendants).OfType<PlayerImage>().Single();
        }

        private static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));

        [Fact]
        public async Task ThePlayerPictureShowsOnlyWhereTheLeagueHasPlayerImages()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("PlayerImages_Enabled"));
            app.Backend.SetPlayerImages("42648", true);
            app.Driver.Start();
            Assert.True(await Eventually.True(() => app.Get<ITeamLogosRepository>().IsPlayerLogosEnabled("42648")));

            var image = StubPlatform.Invoke(() => RowImage("42648", "P 7"));
            Assert.True(image.IsVisible);
            var source = Assert.IsType<UriImageSource2>(((Image)image.Content).Source);
            Assert.Equal(new Uri(app.Backend.BaseUri, "api/players/v1/players/P%207/image"), source.Uri);

            Assert.False(StubPlatform.Invoke(() => RowImage("88808", "P 9")).IsVisible);
        }
    }
}
