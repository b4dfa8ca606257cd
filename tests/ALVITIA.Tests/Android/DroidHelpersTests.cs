using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using ALVITIA.Gaming.Droid.Networking;
using ALVITIA.Gaming.Droid.Utilities;
using ALVITIA.Inf.Native.Android.NetworkMonitor;
using ALVITIA.Inf.Native.Networking;
using Android.Content;
using Android.Webkit;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidHelpersTests
    {
        [Fact]
        public void TheCsrfTokenTheServerSetAsACookieGoesBackAsAHeader()
        {
            var withToken = new Uri("https://csrf.droid.test/");
            CookieManager.Instance.SetCookie(withToken.ToString(), "XSRF-TOKEN=t0k3n; path=/");
            var request = new HttpRequestMessage(HttpMethod.Post, withToken);
            var bare = new HttpRequestMessage(HttpMethod.Post, "https://none.droid.test/");

            RequestHeadersUtil.SetCSRFHeader(request, new DroidApiCookieManager(withToken));
            RequestHeadersUtil.SetCSRFHeader(bare, new DroidApiCookieManager(new Uri("https://none.droid.test/")));

            Assert.Equal("t0k3n", request.Headers.GetValues("X-XSRF-TOKEN").Single());
            Assert.False(bare.Headers.Contains("X-XSRF-TOKEN"));
        }

        [Fact]
        public void SplitHostSeparatesTheSiteFromItsPath()
        {
            var (site, paths) = DomainUtil.SplitHost("https://games.droid.test/casino/lobby/");
            var (first, rest) = DomainUtil.SplitHostBySlash("https://games.droid.test/casino/lobby");

            Assert.Equal("https://games.droid.test", site);
            Assert.Equal(new[] { "/casino/lobby/" }, paths);
            Assert.Equal("https://games.droid.test", first);
            Assert.Equal(new[] { "casino", "lobby" }, rest);
        }

        [Fact]
        public void ABurstOfConnectivityBroadcastsRaisesOneChange()
        {
            var changes = 0;
            Action count = () => Interlocked.Increment(ref changes);
            var receiver = new ConnectivityChangeBroadcastReceiver();
            ConnectivityChangeBroadcastReceiver.ConnectionChanged += count;
            try
            {
                receiver.OnReceive(null, new Intent("android.intent.action.UNRELATED"));
                for (var i = 0; i < 3; i++)
                    receiver.OnReceive(null, new Intent(ConnectivityChangeBroadcastReceiver.ConnectivityAction));
                // The change comes 500 ms after the last broadcast; a loaded machine may take longer.
                SpinWait.SpinUntil(() => Volatile.Read(ref changes) > 0, 5000);
                Thread.Sleep(700);
            }
            finally
            {
                ConnectivityChangeBroadcastReceiver.ConnectionChanged -= count;
            }

            Assert.Equal(1, changes);
        }
    }
}
