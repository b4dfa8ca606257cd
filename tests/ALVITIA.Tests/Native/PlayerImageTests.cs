using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Views.Shared;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// In the started app (player images turned on on the developer feature page), a player prop
    /// row of an event's page shows the player's picture from the player-data service where the
    /// league's logo document switches player images on, and none elsewhere.
    /// </summary>
    public class PlayerImageTests
    {
        // The views of the rows shown (the cells the page driver prepared, as a list's renderer does).
        private static IEnumerable<Element> Tree(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.Concat(element is ViewCell { View: { } view } ? new[] { view } : new Element[0]).SelectMany(Tree));

        private static async Task<PlayerImage> PropRowImage(bool leagueHasPlayerImages)
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("PlayerImages_Enabled"));
            app.Backend.EventPlayerProps["e-101"] = new List<(string, string, string, decimal, string, string)> { ("P-17", "Josh Allen", "Passing Yards", 245.5m, "+104", "-128") };
            app.Backend.SetPlayerImages("88808", leagueHasPlayerImages);
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Josh Allen\"")), app.Driver.Show());
            var rows = app.Driver.ShownElements().OfType<Cell>();
            return StubPlatform.Invoke(() => rows.SelectMany(Tree).OfType<PlayerImage>().Distinct().Single(image => image.PlayerId == "P-17"));
        }

        [Fact]
        public async Task APlayerPropShowsThePlayersPictureOnlyWhereTheLeagueHasPlayerImages()
        {
            var image = await PropRowImage(true);
            Assert.True(image.IsVisible);
            var source = Assert.IsType<UriImageSource2>(((Image)image.Content).Source);
            Assert.EndsWith("/api/players/v1/players/P-17/image", source.Uri.ToString());

            Assert.False((await PropRowImage(false)).IsVisible);
        }
    }
}
