/*
 * Card ranks valued 0 for Ace through 12 for King, so each value is the rank minus one.
 */
namespace Dorvitro.Module.CardGame
{
    public enum CardValue
    {
        Ace,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Ten,
        Jack,
        Queen,
        King,
    }
}
