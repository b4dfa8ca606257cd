// The casino game providers' asset host of the backend stand-in: a launched game's remote files
// under /games/{slug}/. The game's client config names the asset root it loads from and the game
// server it plays against (both on this host); any other file is not there. The game server
// (/rgs/game) takes a round's bet off the launch token's balance and names the asset root. The slider
// blackjack reads its entry document at the same address (a GET, the blackjack protocol): this host
// hands it to the blackjack server stand-in (stubs/BlackjackServer), whose links the game then follows,
// its stakes and wins going through the signed-in user's wallet.
using System.Net.Http;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>The game server's balance of each launch token; a token starts with 100.</summary>
        public System.Collections.Generic.Dictionary<string, int> CasinoRgsBalances { get; } = new System.Collections.Generic.Dictionary<string, int>();

        private BlackjackServer.Server _blackjack;

        /// <summary>The blackjack game's server the slider game plays against, started on first use.</summary>
        public BlackjackServer.Server Blackjack
        {
            get
            {
                if (_blackjack == null)
                {
                    var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                    probe.Start();
                    var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                    // As an operator answers its game server, a launch token names the user it was handed to,
                    // whose stakes and wins go through the user's wallet (the header's balance).
                    _blackjack = new BlackjackServer.Server(port)
                    {
                        PlayerOf = token => CasinoLaunchTokens.TryGetValue(token, out var launch) ? launch.User ?? token : token,
                        WalletOf = user => WalletUsers.TryGetValue(user, out var wallet) ? (float)wallet.Balance : null,
                        SetWallet = (user, balance) =>
                        {
                            WalletUsers[user].Balance = (decimal)balance;
                            if (_nativeUsersByKey.TryGetValue(user, out var native))
                                native.AccountBalance = (decimal)balance;
                        },
                    };
                    _blackjack.Start();
                }
                return _blackjack;
            }
        }

        [Routes]
        void CasinoGameAssetRoutes()
        {
            Map("GET", "/rgs/game", req =>
            {
                using var client = new HttpClient();
                using var request = new HttpRequestMessage(HttpMethod.Get, Blackjack.HostURL + req.Raw.Url.Query);
                request.Headers.TryAddWithoutValidation("Authorization", req.Header("Authorization"));
                using var response = client.Send(request);
                return new BackendResponse { Status = (int)response.StatusCode, Body = response.Content.ReadAsStringAsync().Result };
            });

            Map("GET", "/games/(?<slug>[^/]+)/assets/json/config.json", req => BackendResponse.Ok(new
            {
                game = req["slug"],
                assetRoot = BaseUri + "games/" + req["slug"] + "/",
                gameServer = BaseUri + "rgs/game",
            }));

            Map("POST", "/rgs/game", req =>
            {
                var round = req.JsonObject();
                var token = (string)round["token"] ?? string.Empty;
                var balance = (CasinoRgsBalances.TryGetValue(token, out var left) ? left : 100) - ((int?)round["bet"] ?? 0);
                if (balance < 0)
                    return BackendResponse.Error(402, "insufficient balance");
                CasinoRgsBalances[token] = balance;
                return BackendResponse.Ok(new { balance, assetRoot = BaseUri + "games/" + (string)round["game"] + "/" });
            });
        }
    }
}
