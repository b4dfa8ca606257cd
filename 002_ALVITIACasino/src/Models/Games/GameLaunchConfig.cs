/*
 * Immutable bundle of seven launch settings for a game, all strings, set once through the
 * constructor into readonly fields.
 */
namespace ALVITIA.Casino.Models.Games
{
    public class GameLaunchConfig
    {
        public readonly string Game;
        public readonly string Language;
        public readonly string Ccy;
        public readonly string Version;
        public readonly string Interface;
        public readonly string Token;
        public readonly string Mode;

        /// <summary>
        /// The parameter is named interface_ because interface is a reserved C# keyword.
        /// </summary>
        public GameLaunchConfig(string game, string language, string ccy, string version, string interface_, string token, string mode)
        {
            Game = game;
            Language = language;
            Ccy = ccy;
            Version = version;
            Interface = interface_;
            Token = token;
            Mode = mode;
        }
    }
}
