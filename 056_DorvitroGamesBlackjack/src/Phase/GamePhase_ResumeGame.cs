/*
 * Plays the resume sequence. On entry it shows the labels and a resuming message over a black
 * overlay at alpha 0.6, waits 0.6 seconds, then removes both. If the pending state has ended, it
 * settles every hand's wager label and the dealer's status and waits another 1.2 seconds. It then
 * advances to the phase derived from the pending state.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Phase
{
    partial class GamePhase_ResumeGame : BlackjackPhase<GamePhase_ResumeGame.InputAction>
    {
        private static float m_PreDelay = 0.6f;
        private static float m_PostDelay = 1.2f;

        private UIElement m_Message;

        public GamePhase_ResumeGame(BlackjackTable table)
            : base(table)
        {
            m_Message = Game.UI.FindElement("ui_ResumingGame");
            // The message draws at 102000, above the wager text's normal 100001.
            m_Message.DrawOrderIndex = 102000;
            m_Message.Visible = false;
        }

        public override void BeginPhase(bool skipTransition)
        {
            base.BeginPhase(skipTransition);
            m_Table.ShowLabels(true);

            m_Message.Visible = true;
            Core.Instance.Scene.SetSceneOverlayColor(new Color(0, 0, 0, 0.6f));

            Core.Instance.FX.PlayAnimationWait(m_PreDelay, 0, PreDelayComplete);
        }

        private void PreDelayComplete(AnimationInstance anim)
        {
            m_Message.Visible = false;
            Core.Instance.Scene.SetSceneOverlayColor(Color.Transparent);

            // Only a finished round is settled here; a null pending state also takes the else
            // branch.
            if (m_Table.m_NextGameState != null && m_Table.m_NextGameState.Status == GameStatus.End)
            {
                foreach (var seat in m_Table.Seats)
                {
                    foreach (var pair in seat.GetHands())
                    {
                        // The indexer throws KeyNotFoundException if a seat holds a hand the
                        // pending state lacks, so the seats must already match that state.
                        var state = m_Table.m_NextGameState.playersHands[pair.Key];
                        pair.Value.HideHandStandVisualFX();
                        pair.Value.SetWagerLabel(m_Table.m_NextGameState.Status, state, true);
                        pair.Value.RefreshLabels();
                    }
                }

                // The dealer win is applied before the dealer's status is set from the pending
                // state.
                if (m_Table.m_NextGameState.DealerWon())
                {
                    m_Table.DealerHand.SetDealerWin();
                }
                m_Table.DealerHand.SetHandStatus(m_Table.m_NextGameState.dealersHand.status, true);

                Core.Instance.FX.PlayAnimationWait(m_PostDelay, 0, PostDelayComplete);
            }
            else
            {
                // Passes null because PostDelayComplete ignores its argument.
                PostDelayComplete(null);
            }
        }

        private void PostDelayComplete(AnimationInstance anim)
        {
            Game.AdvanceGame(Game.GetPhaseFromGameState(m_Table.m_NextGameState));
        }
    }
}
