/*
 * Provider identifiers used to tell game sources apart, plus two checks built on them. The values
 * are plain strings compared exactly, so spelling and case must match what the game data carries.
 */
namespace ALVITIA.Casino.Models.Games
{
    public static class GameProviders
    {
        /// <summary>
        /// The CasinoHub_ group is only declared here; neither check below reads it.
        /// </summary>
        public const string CasinoHub_Everi = "CasinoHub_Everi";
        public const string CasinoHub_NetEnt = "CasinoHub_NetEnt";
        public const string CasinoHub_Slingo = "CasinoHub_Slingo";
        public const string CasinoHub_Ainsworth = "CasinoHub_Ainsworth";
        public const string CasinoHub_DGC = "CasinoHub_DGC";
        public const string CasinoHub_Inspired = "CasinoHub_Inspired";
        public const string CasinoHub_Spin = "CasinoHub_Spin";
        public const string CasinoHub_High5 = "CasinoHub_High5";
        public const string CasinoHub_GreenTube = "CasinoHub_GreenTube";
        public const string CasinoHub_Evolution = "CasinoHub_Evolution";
        public const string CasinoHub_Ezugi = "CasinoHub_Ezugi";
        public const string CasinoHub_WhiteHatGaming = "CasinoHub_WhiteHatGaming";
        public const string CasinoHub_OddsWorks = "CasinoHub_OddsWorks";
        public const string CasinoHub_GoldenRace = "CasinoHub_GoldenRace";
        public const string CasinoHub_RisingDigital = "CasinoHub_RisingDigital";
        public const string CasinoHub_Pariplay = "CasinoHub_Pariplay";
        public const string CasinoHub_EveryMatrix = "CasinoHub_EveryMatrix";
        public const string CasinoHub_PlayAndGo = "CasinoHub_PlayAndGo";
        public const string CasinoHub_Boom = "CasinoHub_Boom";
        public const string CasinoHub_Anaxi = "CasinoHub_Anaxi";

        /// <summary>
        /// MiriLor is also the provider that ODRVersion.Compare treats specially.
        /// </summary>
        public const string MiriLor = "MiriLor";

        public const string MiriLor2 = "MiriLor2";

        public const string MiriLorLiveDealer = "MiriLorLiveDealer";

        public const string Evolution = "Evolution";
        public const string Evolution_NetEnt = "Evolution_NetEnt";
        public const string Evolution_RedTiger = "Evolution_RedTiger";
        public const string Evolution_BigTimeGaming = "Evolution_BigTimeGaming";
        public const string Evolution_NoLimitCity = "Evolution_NoLimitCity";

        public const string Iforium_NetEnt = "Iforium_NetEnt";

        /// <summary>
        /// IGT is the provider whose versions ODRVersion.Compare trims at the first asterisk.
        /// </summary>
        public const string IGT = "IGT";

        public const string Sgd_NextGen = "Sgd_NextGen";
        public const string Sgd_WMS = "Sgd_WMS";
        public const string Sgd_AGS = "Sgd_AGS";
        public const string Sgd_DWG = "Sgd_DWG";
        public const string Sgd_Wazdan = "Sgd_Wazdan";
        public const string Sgd_AuthenticGaming = "Sgd_AuthenticGaming";
        public const string Sgd_Hacksaw = "Sgd_Hacksaw";

        /// <summary>
        /// Exact, case-sensitive match against the seven Sgd_ constants; a null providerName throws
        /// NullReferenceException because Equals is called on it. Example: "Sgd_WMS" gives true,
        /// "sgd_wms" gives false.
        /// </summary>
        public static bool IsProviderSGD(string providerName)
        {
            return providerName.Equals(Sgd_WMS) ||
                   providerName.Equals(Sgd_NextGen) ||
                   providerName.Equals(Sgd_AGS) ||
                   providerName.Equals(Sgd_DWG) ||
                   providerName.Equals(Sgd_Wazdan) ||
                   providerName.Equals(Sgd_AuthenticGaming) ||
                   providerName.Equals(Sgd_Hacksaw);
        }

        /// <summary>
        /// A game is live when its Provider is exactly Evolution and its ContentProvider is none of
        /// four slot studios. Example: Provider "Evolution" with ContentProvider "Ezugi" or null
        /// gives true, with "RedTiger" gives false; a game from "Evolution_NetEnt" is never live. A
        /// null game throws.
        /// </summary>
        public static bool IsLiveGame(Game game)
        {
            return Evolution == game.Provider &&
                    game.ContentProvider != "BigTimeGaming" &&
                    game.ContentProvider != "NetEnt" &&
                    game.ContentProvider != "NoLimitCity" &&
                    game.ContentProvider != "RedTiger";
        }
    }
}
