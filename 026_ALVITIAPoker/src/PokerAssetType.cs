namespace ALVITIA.Poker
{
    /// <summary>
    /// The kinds of asset that are served locally. Each one selects its own remote path and log
    /// tag.
    /// </summary>
    public enum PokerAssetType
    {
        Lobby,
        Slider_BlackJack,
        Game,

        // The names the gaming app launches and dismantles the lobby and game client by.
        LobbyApp = Lobby,
        GameAssets = Game
    }
}
