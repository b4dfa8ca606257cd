/*
 * Gives a card's blackjack points in two forms that differ only for the ace, which counts 11 in
 * the high form and 1 in the low form. Face cards and tens count 10. For example, an ace and a six
 * total 17 by high values and 7 by low values.
 */
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game
{
    static class Util
    {
        // If no value (ie a # card) it's not an ace and returns 0
        public static int GetCardHighValue(Card c)
        {
            switch (c.Value)
            {
                case CardValue.Two:     { return 2; }
                case CardValue.Three:   { return 3; }
                case CardValue.Four:    { return 4; }
                case CardValue.Five:    { return 5; }
                case CardValue.Six:     { return 6; }
                case CardValue.Seven:   { return 7; }
                case CardValue.Eight:   { return 8; }
                case CardValue.Nine:    { return 9; }
                case CardValue.Jack:    { return 10; }
                case CardValue.Queen:   { return 10; }
                case CardValue.King:    { return 10; }
                case CardValue.Ten:     { return 10; }
                // An ace counts 11 here, so an ace and a king give 21.
                case CardValue.Ace:     { return 11; }
                default:                { return 0; }
            }
        }

        // if no value (ie a # card) returns 0
        public static int GetCardLowValue(Card c)
        {
            switch (c.Value)
            {
                case CardValue.Two:     { return 2; }
                case CardValue.Three:   { return 3; }
                case CardValue.Four:    { return 4; }
                case CardValue.Five:    { return 5; }
                case CardValue.Six:     { return 6; }
                case CardValue.Seven:   { return 7; }
                case CardValue.Eight:   { return 8; }
                case CardValue.Nine:    { return 9; }
                case CardValue.Jack:    { return 10; }
                case CardValue.Queen:   { return 10; }
                case CardValue.King:    { return 10; }
                case CardValue.Ten:     { return 10; }
                // An ace counts 1 here, so two aces give 2 rather than the high form's 22.
                case CardValue.Ace:     { return 1; }
                default:                { return 0; }
            }
        }
    }
}
