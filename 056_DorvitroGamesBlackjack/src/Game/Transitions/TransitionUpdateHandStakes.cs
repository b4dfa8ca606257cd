/*
 * Brings each hand's displayed chips in line with its stake from the incoming game state. It adds
 * a second stack for doubled hands and plays a stacking sound when the stake grew.
 */
using System;
using System.Collections.Generic;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions {
    internal class TransitionUpdateHandStakes : Transition {
        public TransitionUpdateHandStakes(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState) : base(table, nextGameState, previousGameState) {
        }

        public override void StartTransition(Action<bool> completionCallback) {
            base.StartTransition(completionCallback);
            foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> dict in m_NextGameState.playersHands) {
                // The chip value is read before SetChipsByValue below, so the old value is
                // compared with the new stake: a shown value of 10 with a stake of 20 plays the
                // sound, and a stake of 10 does not.
                if (ChipManager.Instance.GetChipsValue(dict.Key) < dict.Value.stake) {
                    Core.Instance.Sound.PlaySoundFX("snd_chipsStacking_01");
                }
                
                if (dict.Value.isDoubled) {
                    ChipManager.Instance.AddDoubleStack(dict.Key);
                }
                ChipManager.Instance.SetChipsByValue(dict.Key, dict.Value.stake, true);
            }
            TransitionFinished();
        }
    }
}
