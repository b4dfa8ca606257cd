// The casino game providers' asset host of the backend stand-in: a launched game's remote files
// under /games/{slug}/. The game's client config names the asset root it loads from and the game
// server it plays against (both on this host); any other file is not there. The game server
// (/rgs/game) takes a round's bet off the launch token's balance and names the asset root.
namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>The game server's balance of each launch token; a token starts with 100.</summary>
        public System.Collections.Generic.Dictionary<string, int> CasinoRgsBalances { get; } = new System.Collections.Generic.Dictionary<string, int>();

        [Routes]
        void CasinoGameAssetRoutes()
        {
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
