// Casino endpoints of the backend stand-in: the game catalogue service (menus, categories and their
// games, a game by guid or deeplink alias, free-credit games, recently played), game launch (cash,
// demo, jackpot and free-credit launch URLs), jackpot opt in/out and the rollover bonus progress of
// the PPW widget and the service-status notices of the lobby's banner, answered from a seeded store in the shapes of 002's Wiseau, Trove and PPW contracts. A launch of a cash or free-credit game goes into
// the recently played history; a free-credit launch needs credits on that game.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public sealed class CasinoGame
        {
            public Guid Guid = Guid.NewGuid();
            public string Name;
            public string Slug;
            public string GameType = "Slots";
            public string Provider = "DK";
            public string CurrencyCode = "USD";
            public bool IsActive = true;
            /// <summary>How the lobby launches the game: a live dealer table directly, the others from their information.</summary>
            public string LaunchBehavior = "Interstitial";
            /// <summary>Restricted free credits the player holds on this game.</summary>
            public decimal FreeCredits;
            public Guid FreeCreditAccountId = Guid.NewGuid();
            public DateTimeOffset FreeCreditsExpire = DateTimeOffset.UtcNow.AddDays(7);
            /// <summary>Jackpot game: the player may opt in or out of its jackpot.</summary>
            public bool HasJackpot;
            /// <summary>A live dealer table's state (open, seats taken of its seats), else null.</summary>
            public object Table;
        }

        /// <summary>A progressive jackpot over jackpot games, with one pot.</summary>
        public sealed class CasinoJackpot
        {
            public string Id;
            public string Title;
            public decimal Pot;
            public decimal PlayerContributionPct;
            public decimal ContributionValue;
        }

        /// <summary>
        /// The jackpots the lobby's categories carry; each covers the seeded jackpot games. A player
        /// opts into the gold jackpot and pays into it (1% of a bet, at least $0.10).
        /// </summary>
        public List<CasinoJackpot> CasinoJackpots { get; } = new List<CasinoJackpot> { new CasinoJackpot { Id = "jp-gold", Title = "Gold Jackpot", Pot = 1250m, PlayerContributionPct = 1m, ContributionValue = 0.1m } };

        public sealed class CasinoCategory
        {
            public int Id;
            public string Name;
            public List<CasinoGame> Games = new List<CasinoGame>();
        }

        public sealed class CasinoMenu
        {
            public long Id;
            public string Name;
            public List<CasinoCategory> Categories = new List<CasinoCategory>();
        }

        public List<CasinoMenu> CasinoMenus { get; } = SeedCasino();

        /// <summary>Launched games, latest first.</summary>
        public List<Guid> CasinoRecentlyPlayed { get; } = new List<Guid>();

        /// <summary>Jackpot games the player has opted in to.</summary>
        public HashSet<Guid> CasinoJackpotOptIns { get; } = new HashSet<Guid>();

        public sealed class CasinoRolloverOffer
        {
            public int Id;
            public string OfferCopy;
            public int Wagered;
            public int Needed;
            public DateTime Expires = DateTime.UtcNow.AddDays(3);
        }

        /// <summary>Per user key: the rollover bonus offers the player is wagering towards (an empty list: none left).</summary>
        public Dictionary<string, List<CasinoRolloverOffer>> CasinoRolloverOffers { get; } = new Dictionary<string, List<CasinoRolloverOffer>>();

        /// <summary>The service-status notices the casino lobby reads (the app-compatibility file), none at first.</summary>
        public List<PokerNotification> CasinoNotifications { get; } = new List<PokerNotification>();

        /// <summary>Every launch token handed out, with the game and mode it is for and the signed-in user's key (null without a session).</summary>
        public Dictionary<string, (Guid Game, string Mode, string User)> CasinoLaunchTokens { get; } = new Dictionary<string, (Guid, string, string)>();

        private static List<CasinoMenu> SeedCasino()
        {
            var blackjack = new CasinoGame { Name = "Blackjack", Slug = "american-blackjack", GameType = "Table" };
            var roulette = new CasinoGame { Name = "Roulette", Slug = "roulette", GameType = "Table" };
            var gold = new CasinoGame { Name = "Gold Rush", Slug = "gold-rush", FreeCredits = 10m, HasJackpot = true };
            var fruit = new CasinoGame { Name = "Fruit Party", Slug = "fruit-party" };
            var closed = new CasinoGame { Name = "Old Reels", Slug = "old-reels", IsActive = false };
            var liveRoulette = new CasinoGame { Name = "Live Roulette", Slug = "live-roulette", GameType = "Live", LaunchBehavior = "Direct", Table = new { IsOpen = true, MaxSeats = 7, SeatsTaken = new[] { 1, 4 }, OperatingHoursType = "FullTime" } };
            return new List<CasinoMenu>
            {
                new CasinoMenu
                {
                    Id = 1, Name = "Casino",
                    Categories =
                    {
                        new CasinoCategory { Id = 10, Name = "Slots", Games = { gold, fruit, closed } },
                        new CasinoCategory { Id = 11, Name = "Table Games", Games = { blackjack, roulette, liveRoulette } },
                    },
                },
                new CasinoMenu { Id = 2, Name = "Live Dealer", Categories = { new CasinoCategory { Id = 20, Name = "Live Blackjack", Games = { blackjack, liveRoulette } } } },
            };
        }

        private IEnumerable<CasinoGame> CasinoGames => CasinoMenus.SelectMany(m => m.Categories).SelectMany(c => c.Games).Distinct();

        private CasinoGame FindCasinoGame(Guid guid) => CasinoGames.FirstOrDefault(g => g.Guid == guid);

        private static object CasinoGameJson(CasinoGame game) => new
        {
            GameGuid = game.Guid,
            GameName = game.Name,
            game.GameType,
            game.Provider,
            ProviderGameId = game.Slug,
            game.CurrencyCode,
            Slug = game.Slug,
            game.IsActive,
            game.LaunchBehavior,
            Attributes = new object[0],
            Images = new Dictionary<string, string> { ["square"] = "https://casino.example/images/" + game.Slug + ".png" },
            GameState = game.Table,
            RestrictedFreeCredits = game.FreeCredits > 0 ? new { Amount = game.FreeCredits, ExpirationDate = game.FreeCreditsExpire } : null,
            FreeCreditAccount = game.FreeCredits > 0 ? new { Balance = game.FreeCredits, Expiration = game.FreeCreditsExpire, PublicAccountId = game.FreeCreditAccountId } : null,
        };

        private static object CasinoError(string code, string message) => new
        {
            Success = false,
            ErrorStatus = new { code, developerMessage = message },
        };

        /// <summary>Answers a launch: an unknown or inactive game is refused, else a token for it.</summary>
        private BackendResponse CasinoLaunch(BackendRequest req, Guid guid, string mode)
        {
            var game = FindCasinoGame(guid);
            if (game == null)
                return BackendResponse.Ok(CasinoError("CAS-404", "unknown game"));
            if (!game.IsActive)
                return BackendResponse.Ok(CasinoError("CAS-410", "game is not active"));
            if (mode == "freecredit" && game.FreeCredits <= 0)
                return BackendResponse.Ok(CasinoError("WSU-403", "insufficient free credit balance"));

            var token = Guid.NewGuid().ToString("N");
            CasinoLaunchTokens[token] = (game.Guid, mode, SessionUser(req)?.UserKey);
            CasinoGameInitialized(SessionUser(req)?.UserKey, (string)req.JsonObject()["clientKey"], token);
            if (mode != "demo")
            {
                CasinoRecentlyPlayed.Remove(game.Guid);
                CasinoRecentlyPlayed.Insert(0, game.Guid);
            }

            return BackendResponse.Ok(new
            {
                Success = true,
                Url = BaseUri + "games/" + game.Slug + "/?token=" + token + "&mode=" + mode,
                ProviderApiURL = BaseUri,
                Attributes = new { game = game.Slug, language = "en", ccy = game.CurrencyCode, version = "1", @interface = "mobile", token, mode },
                NotificationSubscriptionChannel = mode == "freecredit" ? "freecredits-" + token : null,
            });
        }

        /// <summary>
        /// As the game's server does once a game has (re)initialized for the player, a moment after the launch or
        /// an opt in or out: GameInitializationSuccess on the player's casino channel (in each environment subscribed).
        /// </summary>
        private void CasinoGameInitialized(string user, string clientKey, string session) => System.Threading.Tasks.Task.Delay(1500).ContinueWith(_ =>
        {
            var data = Newtonsoft.Json.JsonConvert.SerializeObject(new { playSpanClientKey = clientKey, publicClientSessionId = session });
            foreach (var channel in SubscribedChannels.Where(c => user != null && c.StartsWith("casino-notifications-" + user + "-")))
                PublishAsync(channel, "GameInitializationSuccess", data).Wait();
        });

        /// <summary>The slider games of the product config: the seeded blackjack game, played against the blackjack server.</summary>
        private Newtonsoft.Json.Linq.JObject CasinoSliderGamesConfig() => Newtonsoft.Json.Linq.JObject.FromObject(new
        {
            blackjack = new { guid = CasinoGames.First(g => g.Slug == "american-blackjack").Guid.ToString(), urlRules = BaseUri + "games/blackjack/rules", urlPaytable = BaseUri + "games/blackjack/paytable", gameInProgressKey = "blackjack-in-progress" },
        });

        private object CasinoGameList(IEnumerable<CasinoGame> games) => new { Games = games.Select(CasinoGameJson).ToList() };

        [Routes]
        private void CasinoRoutes()
        {
            Map("GET", "/api/api/v1/menus", req => BackendResponse.Ok(new
            {
                Menus = CasinoMenus.Select((m, i) => new { MenuId = m.Id, m.Name, SortOrder = i, IsActive = true }).ToList(),
            }));

            Map("GET", "/api/api/v[34]/menus/(?<menu>[^/]+)/categories", req =>
            {
                var menu = CasinoMenus.FirstOrDefault(m => m.Id.ToString() == req["menu"]);
                if (menu == null)
                    return BackendResponse.Error(404, "unknown menu");
                return BackendResponse.Ok(new
                {
                    Categories = menu.Categories.Select(c => new
                    {
                        CategoryId = c.Id,
                        c.Name,
                        Images = new Dictionary<string, string>
                        {
                            ["categoryIconV2Active"] = "https://casino.example/categories/" + c.Id + "-on.png",
                            ["categoryIconV2Inactive"] = "https://casino.example/categories/" + c.Id + "-off.png",
                        },
                        Games = c.Games.Select(CasinoGameJson).ToList(),
                    }).ToList(),
                    Jackpots = CasinoJackpots.Select(j => new
                    {
                        id = j.Id,
                        title = j.Title,
                        jackpotFbPath = "jackpots/" + j.Id,
                        gameCodes = CasinoGames.Where(g => g.HasJackpot).Select(g => g.Guid).ToList(),
                        pots = new[] { new { id = "grand", name = "Grand", amount = j.Pot } },
                        playerContributionPct = j.PlayerContributionPct,
                        contributionValue = j.ContributionValue,
                        isUserOptedIn = CasinoGames.Any(g => g.HasJackpot && CasinoJackpotOptIns.Contains(g.Guid)),
                    }).ToList(),
                });
            });

            Map("GET", "/api/api/v4/games/(?<game>[0-9a-fA-F-]{36})", req =>
            {
                var game = FindCasinoGame(Guid.Parse(req["game"]));
                return game == null ? BackendResponse.Error(404, "unknown game") : BackendResponse.Ok(new { Game = CasinoGameJson(game) });
            });

            Map("GET", "/api/api/v1/games/deeplink/(?<alias>[^/]+)", req =>
            {
                var game = CasinoGames.FirstOrDefault(g => g.Slug == req["alias"]);
                return game == null ? BackendResponse.Error(404, "unknown game") : BackendResponse.Ok(new { Game = CasinoGameJson(game) });
            });

            Map("GET", "/api/api/v[12]/freecredits/games", req => BackendResponse.Ok(new
            {
                FreeCreditUsableGames = CasinoGames.Where(g => g.FreeCredits > 0 && g.IsActive).Select(CasinoGameJson).ToList(),
                FreeCreditUpcomingGames = new object[0],
            }));

            Map("GET", "/api/api/(v2/history|v1/history/me)/games", req =>
            {
                var max = int.TryParse(req.Query("MaxGameCount"), out var n) ? n : int.MaxValue;
                return BackendResponse.Ok(CasinoGameList(CasinoRecentlyPlayed.Take(max).Select(FindCasinoGame)));
            });

            Map("POST", "/api/(v3|v[12]/jackpot)/gamelaunch(/cash)?", req =>
            {
                var body = req.JsonObject();
                var freeplay = (bool?)body["freeplay"] ?? false;
                return CasinoLaunch(req, (Guid?)body["gameGuid"] ?? Guid.Empty, freeplay ? "demo" : "real");
            });

            Map("POST", "/api/v1/freecredits/gamelaunch", req =>
                CasinoLaunch(req, (Guid?)req.JsonObject()["gameGuid"] ?? Guid.Empty, "freecredit"));

            Map("GET", "/bonusoffers/v3/users/(?<user>[^/]+)/bonusoffers/cumulativetriggerprogress", req => BackendResponse.Ok(
                CasinoRolloverOffers.TryGetValue(req["user"], out var offers)
                    ? new
                    {
                        progressMadeTowardsBonusOffers = offers.ToDictionary(o => o.Id.ToString(), o => new
                        {
                            offerCopy = o.OfferCopy,
                            userExpiresDate = o.Expires,
                            progressMadeTowardsBonusOffer = new[] { new { actionName = "Wager", triggerName = "Casino wager", numerator = o.Wagered, denominator = o.Needed, currency = "USD" } },
                        }),
                    }
                    : new { }));

            Map("GET", "/crisis/appcompatibility-notification-v2.json", req => BackendResponse.Ok(CasinoNotifications.Select(n => new
            {
                siteExperiences = n.SiteExperiences,
                enabled = n.Enabled,
                mode = n.Mode,
                message = n.Message,
                nativeMessage = n.Message,
            }).ToList()));

            Map("POST", "/api/jackpot/v1/(?<op>optin|optout)", req =>
            {
                var game = FindCasinoGame((Guid?)req.JsonObject()["GameId"] ?? Guid.Empty);
                if (game == null || !game.HasJackpot)
                    return BackendResponse.Ok(new { responseStatus = new Dictionary<string, string> { ["Error"] = "JP-404", ["Message"] = "not a jackpot game" } });
                if (req["op"] == "optin")
                    CasinoJackpotOptIns.Add(game.Guid);
                else
                    CasinoJackpotOptIns.Remove(game.Guid);
                CasinoGameInitialized(SessionUser(req)?.UserKey, null, null);
                return BackendResponse.Ok(new { });
            });
        }
    }
}
