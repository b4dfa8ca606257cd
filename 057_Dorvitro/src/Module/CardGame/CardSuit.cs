/*
 * The four card suits, valued 0 (Clubs) through 3 (Diamonds).
 */
namespace Dorvitro.Module.CardGame
{
    public enum CardSuit
    {
        Clubs,
        Hearts,
        Spades,
        Diamonds,
    }
}
