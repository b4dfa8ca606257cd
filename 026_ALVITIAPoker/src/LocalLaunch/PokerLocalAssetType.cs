/*
 * Distinguishes three kinds of local asset: lobby, slider and game.
 */
namespace ALVITIA.Poker.LocalLaunch
{
	public enum PokerLocalAssetType
	{
		Lobby,
		Slider,
		Game
	}
}
