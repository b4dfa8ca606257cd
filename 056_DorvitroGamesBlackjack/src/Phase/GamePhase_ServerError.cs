/*
 * Shows a server error message for three seconds, then asks the game to reconnect; the message is
 * hidden again when the phase ends.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Phase
{
    class GamePhase_ServerError : BlackjackPhase<GamePhase_InsufficientFund.InputAction>
    {
        private UIElement m_Message;

        public GamePhase_ServerError(BlackjackTable table)
            : base(table)
        {
            m_Message = Game.UI.FindElement("ui_ServerError");
            // Order 110000 places it above the resume message at 102000.
            m_Message.DrawOrderIndex = 110000;
            m_Message.Visible = false;
        }

        public override void BeginPhase(bool skipTransition)
        {
            base.BeginPhase(skipTransition);

            m_Message.Visible = true;
            Core.Instance.FX.PlayAnimationWait(3.0f, 0, FinishDisplayMessage);
        }

        public override void EndPhase(bool skipTransition)
        {
            base.EndPhase(skipTransition);

            m_Message.Visible = false;
        }

        private void FinishDisplayMessage(AnimationInstance anim)
        {
            Game.Reconnect();
        }
    }
}
