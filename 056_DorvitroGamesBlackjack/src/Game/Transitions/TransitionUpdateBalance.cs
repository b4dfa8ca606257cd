/*
 * Applies the balance update through UpdateGameBalance. When that returns true, it plays the win
 * sound and then either a 0.2 second pause or the win-streak banner before completing. The banner
 * is a chain of waits: three images slide in from winOffset over 0.1 s, the streak label shows for
 * 0.8 s, and the images slide back and hide. Only after that does the transition finish. When
 * UpdateGameBalance returns false, the transition finishes immediately.
 */
using System;
using Dorvitro.Games.Blackjack.Game.Animation;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;
using EasingFunctions = MonoGame.Extended.Tweening.EasingFunctions;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
    internal class TransitionUpdateBalance : Transition
    {
        bool m_SkipTransition;
        /// <summary>
        /// Animator ID shared by all six image moves of the banner.
        /// </summary>
        const string TranShowHandID = "TranShowHandID";

        //Win Streak
        Microsoft.Xna.Framework.Vector2 winOffset = new Microsoft.Xna.Framework.Vector2(0, 10);

        public TransitionUpdateBalance (BlackjackTable table, Network.BlackjackGameState nextGameState,
            Network.BlackjackGameState previousGameState, bool skipTransition) : base (table, nextGameState, previousGameState)
        {
            m_SkipTransition = skipTransition;
        }

        public override void StartTransition (Action<bool> completionCallback)
        {
            base.StartTransition (completionCallback);
            PlayBalanceUpdate ();
        }

        private void PlayBalanceUpdate ()
        {
            if (BlackjackGame.Instance.UpdateGameBalance(m_SkipTransition)) {
				SDK.App.Core.Instance.Sound.PlaySoundFX ("snd_blackjackWin");


                //Check if Player Got Enough Wins in a Row for Win Streak
                if (m_Table.WinStreak >= 3 && m_Table.WinStreak > m_Table.DisplayedWinStreak && m_NextGameState.Status == Network.GameStatus.Payout)
                {
                    // Recording the shown streak first stops the same streak from being replayed.
                    // With WinStreak 3 and DisplayedWinStreak 3 the next payout skips the banner,
                    // while a streak of 4 shows it again. A streak below 3, or a state other than
                    // Payout, never shows it.
                    m_Table.DisplayedWinStreak = m_Table.WinStreak;

                    StartWinStreakAnim();
                }
                else
                {
                    Core.Instance.FX.PlayAnimationWait(0.2f, 0, BalanceUpdateFinished);
                }
            } else {
                TransitionFinished ();
            }
        }

        //Win Streak
        private void StartWinStreakAnim()
        {
            float time = 0.1f;

            var scene = BlackjackGame.Instance.UI;
            var uiImage = scene.FindElement("ui_WinStreak") as UIImage;
            // Each image starts displaced by winOffset, (0, 10), and tweens back to its initial
            // position.
            uiImage.Position = uiImage.InitialPosition + winOffset;
            TransitionAnimatorImage.MoveToPosition(TranShowHandID, uiImage, uiImage.InitialPosition, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);
            uiImage.Visible = true;

            var uiAnim = scene.FindElement("ui_WinStreakAnim") as UIImage;
            uiAnim.Position = uiAnim.InitialPosition + winOffset;
            TransitionAnimatorImage.MoveToPosition(TranShowHandID, uiAnim, uiAnim.InitialPosition, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);
            uiAnim.Visible = true;

            var uiText = scene.FindElement("ui_WinStreakText") as UIImage;
            uiText.Position = uiText.InitialPosition + winOffset;
            TransitionAnimatorImage.MoveToPosition(TranShowHandID, uiText, uiText.InitialPosition, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);
            uiText.Visible = true;

            // The wait matches the 0.1 s slide, so the label appears once the images are in place.
            Core.Instance.FX.PlayAnimationWait(time, 0, OnWinStreakIn);
        }

        private void OnWinStreakIn(AnimationInstance anim)
        {
            m_Table.m_WinStreakLabel.Visible = true;
            // The label reads X followed by the streak, for example X4 for a streak of 4.
            m_Table.m_WinStreakLabel.Label = "X" + m_Table.WinStreak.ToString();

            Core.Instance.FX.PlayAnimationWait(0.8f, 0, OnWinStreakOut);
        }

        private void OnWinStreakOut(AnimationInstance anim)
        {
            m_Table.m_WinStreakLabel.Visible = false;

            float time = 0.1f;

            var scene = BlackjackGame.Instance.UI;
            var uiImage = scene.FindElement("ui_WinStreak") as UIImage;
            TransitionAnimatorImage.MoveToPositionAndHide(TranShowHandID, uiImage, uiImage.InitialPosition + winOffset, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);

            var uiAnim = scene.FindElement("ui_WinStreakAnim") as UIImage;
            TransitionAnimatorImage.MoveToPositionAndHide(TranShowHandID, uiAnim, uiAnim.InitialPosition + winOffset, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);

            var uiText = scene.FindElement("ui_WinStreakText") as UIImage;
            TransitionAnimatorImage.MoveToPositionAndHide(TranShowHandID, uiText, uiText.InitialPosition + winOffset, time, MonoGame.Extended.Tweening.EasingFunctions.SineOut, 0, null);

            // The transition finishes only after this slide-out wait, so the whole banner takes
            // 0.1 + 0.8 + 0.1 seconds.
            Core.Instance.FX.PlayAnimationWait(time, 0, BalanceUpdateFinished);
        }

        private void BalanceUpdateFinished(AnimationInstance anim)
        {
            TransitionFinished();
        }
    }
}
