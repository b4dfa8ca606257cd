using System.Collections.Generic;
using ALVITIA.Gaming.Droid.Xit;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class CasinoLobbyProviderTests
    {
        [Fact]
        public void LobbyScrollSendsTheRunningOffsetScaledFlippedAndClamped()
        {
            var provider = new XitCasinoLobbyProvider(null, null, null, null, null, null, null);
            var sent = new List<double>();
            var subscriber = new object();
            MessagingCenter.Subscribe<object, double>(subscriber, "CasinoNativeLobbyScroll", (_, offset) => sent.Add(offset));

            provider.OnLobbyScroll(-100);
            provider.OnLobbyScroll(-200);
            provider.OnLobbyScroll(400);

            MessagingCenter.Unsubscribe<object, double>(subscriber, "CasinoNativeLobbyScroll");
            Assert.Equal(new[] { 25d, 58d, 0d }, sent);
        }
    }
}
