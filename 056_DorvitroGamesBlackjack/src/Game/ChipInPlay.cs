/*
 * Holds the fixed Chip type of a chip in play; its animation and discard methods have empty
 * bodies.
 */
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game {
    public class ChipInPlay {
        public readonly Chip Type;

        public ChipInPlay(Chip type) {
            Type = type;
        }
        
        public void PlayAnimation() {
        }

        public void Discard() {
        }
    }
}
