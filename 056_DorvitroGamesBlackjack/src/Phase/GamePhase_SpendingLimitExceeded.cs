/*
 * Hides the hand labels, shows the spending-exceeded panel for three seconds, then reloads the
 * game with Phase.None. The panel is hidden at construction and again when the phase ends.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Phase
{
    partial class GamePhase_SpendingLimitExceeded : BlackjackPhase<GamePhase_SpendingLimitExceeded.InputAction>
    {
        public GamePhase_SpendingLimitExceeded(BlackjackTable table) : base(table)
        {
            UIElement.SetElementVisible("ui_SpendingExceeded", false);
        }

        public override void BeginPhase(bool skipTransition)
        {
            base.BeginPhase(skipTransition);

            // Labels are hidden here, whereas the resume and confirmation phases show them.
            m_Table.ShowLabels(false);

            UIElement.SetElementVisible("ui_SpendingExceeded", true);
            Core.Instance.FX.PlayAnimationWait(3.0f, 0, FinishDisplayMessage);
        }

        public override void EndPhase(bool skipTransition)
        {
            base.EndPhase(skipTransition);
            UIElement.SetElementVisible("ui_SpendingExceeded", false);
        }

        private void FinishDisplayMessage(AnimationInstance anim)
        {
            Game.ReloadGame(BlackjackGame.Phase.None);
        }
    }
}
