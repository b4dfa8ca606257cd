/*
 * Holds the identifier string of the single slider game defined here, blackjack.
 */
namespace ALVITIA.Poker.LocalLaunch
{
	public static class PokerSliderGame
	{
		public const string BLACK_JACK = "dk-poker-blackjack-slider";
	}
}
