// The casino game providers' asset host of the backend stand-in: a launched game's remote files
// under /games/{slug}/. The game's client config names the asset root it loads from and the game
// server it plays against (both on this host); any other file is not there.
namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        [Routes]
        void CasinoGameAssetRoutes()
        {
            Map("GET", "/games/(?<slug>[^/]+)/assets/json/config.json", req => BackendResponse.Ok(new
            {
                game = req["slug"],
                assetRoot = BaseUri + "games/" + req["slug"] + "/",
                gameServer = BaseUri + "rgs/game",
            }));
        }
    }
}
