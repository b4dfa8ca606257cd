/*
 * Asks the player to confirm a surrender of the current hand. A yes press sends a surrender
 * request for Game.CurrentPlayerHand, and a no press returns to the play round. Yes and no are
 * always enabled, while Options and both Lightning actions stay disabled. The panel shows on entry
 * and hides on exit, and both transitions finish at once.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Phase
{
    class GamePhase_Surrender : BlackjackPhase<GamePhase_Surrender.InputAction>
    {
        /// <summary>
        /// Uses the same member names as the confirmation phase's enum; here InsuranceYes confirms
        /// the surrender and InsuranceNo cancels it.
        /// </summary>
        internal enum InputAction
        {
            InsuranceYes,
            InsuranceNo,
            Options,
            Lightning_On,
            Lightning_Off
        }

        public GamePhase_Surrender(BlackjackTable table)
            : base(table)
        {
            UIElement.SetElementVisible(ContentLookup.ui_Surrender, false);
        }

        protected override void PerformAction(InputAction action, UIButton button, bool pressed)
        {
            if (!pressed)
            {
                return;
            }

            switch (action)
            {
                default: break;
                case InputAction.InsuranceYes:
                    // The literal matches BlackjackGameState.ActionSurrender.
                    var actionRequest = new ActionRequest_GameAction("surrender",Game.CurrentPlayerHand);
                    Game.RequestAction(actionRequest);
                break;

                case InputAction.InsuranceNo:
                    Game.AdvanceGame(BlackjackGame.Phase.PlayRound);
                break;

                case InputAction.Options:
                    Game.AdvanceGame(BlackjackGame.Phase.Options);
                break;
            }
        }

        public override void Refresh()
        {
            m_Actions[InputAction.InsuranceYes].Enabled = true;
            m_Actions[InputAction.InsuranceNo].Enabled = true;
            m_Actions[InputAction.Options].Enabled = false;
            m_Actions[InputAction.Lightning_On].Enabled = false;
            m_Actions[InputAction.Lightning_Off].Enabled = false;
        }

        public override void BeginPhase(bool skipTransition)
        {
            base.BeginPhase(skipTransition);
            // Labels stay hidden while the prompt is up.
            m_Table.ShowLabels(false);
            SetInitialVisible();
        }

        protected override void BeginPhaseTransition()
        {
            BeginPhaseFinish();
        }

        void SetInitialVisible()
        {
            UIElement.SetElementVisible(ContentLookup.ui_Surrender, true);
        }

        public override void EndPhase(bool skipTransition)
        {
            UIElement.SetElementVisible(ContentLookup.ui_Surrender, false);
            base.EndPhase(skipTransition);
        }

        protected override void EndPhaseTransition()
        {
            EndPhaseFinish();
        }

        public override void UpdatePhase(float currentTime)
        {

        }

    }
}
