using System;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location;
using ALVITIA.Ident.Location.Enums;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    public class GeolocationTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task LicenceIsFetchedAndTheDevicePacketVerifiedOnlyWithALocation()
        {
            var trump = new TrumpClient(_app.Engine, null);
            var device = new StandInGeoLocationClient { Location = null };

            var license = await trump.GetLicenseAsync();
            Assert.True(license.Expires > DateTimeOffset.UtcNow);
            device.SetGeoLocationClient(license.Key);

            var packet = await device.VerifyLocationAsync(license.Key);
            var restricted = await trump.VerifyLocationAsync(device.GeoLocationMethod, "r1", device.VisitorId, packet.EncryptedResponse);
            Assert.Equal("GEO-2004", restricted.ErrorStatus.Code);

            device.Location = "US-NJ";
            packet = await device.VerifyLocationAsync(license.Key);
            var verified = await trump.VerifyLocationAsync(device.GeoLocationMethod, "r2", device.VisitorId, packet.EncryptedResponse);
            Assert.Null(verified.ErrorStatus);
            Assert.Equal("US-NJ", verified.Location);
            Assert.Equal("r2", verified.RequestIdentifier);
            Assert.True(verified.Expiration > DateTimeOffset.UtcNow);
            Assert.NotNull(_app.Engine.Api.Cookies["gch"]);

            var renewed = await trump.GetUpdatedLicenseAsync(license.Key);
            Assert.NotEqual(license.Key, renewed.Key);
            Assert.Equal(LocationUpdateStatus.FailedExpiredLicense, (await device.VerifyLocationAsync(renewed.Key)).LocationProcessStatus);
        }

        [Fact]
        public async Task SoftCheckMapsCoordinatesToTheRegion()
        {
            var trump = new TrumpClient(_app.Engine, null);

            var inside = await trump.SoftGeolocationCheck(40.22, -74.76);
            Assert.Equal("US-NJ", inside.Location);
            Assert.Equal("US-NJ", inside.SiteExperience);

            var outside = await trump.SoftGeolocationCheck(51.5, -0.12);
            Assert.Equal("", outside.Location);
        }
    }
}
