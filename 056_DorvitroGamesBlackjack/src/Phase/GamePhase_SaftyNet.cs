/*
 * Shows a confirmation panel for a saved play request. Confirming reads the action in
 * Game.m_PlayRequestAction, clears it, and sends and tracks a request for the current player hand.
 * Declining clears it and returns to the play round. Only the yes and no buttons can be enabled,
 * and only while a seat is set. The panel shows on entry and hides on exit, and both transitions
 * finish at once.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.UI;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Phase
{
    class GamePhase_SaftyNet : BlackjackPhase<GamePhase_SaftyNet.InputActionSaftyNet>
    {
        /// <summary>
        /// Options and the two Lightning actions are listed, but Refresh keeps them disabled.
        /// </summary>
        internal enum InputActionSaftyNet
        {
            InsuranceYes,
            InsuranceNo,
            Options,
            Lightning_On,
            Lightning_Off
        }

        /// <summary>
        /// Set to the first seat on entry; Refresh enables yes and no only while it is not null.
        /// </summary>
        PlayerSeat m_CurrentSeat;

        public GamePhase_SaftyNet(BlackjackTable table)
            : base(table)
        {
            UIElement.SetElementVisible(ContentLookup.ui_AreYouSure, false);
        }

        protected override void PerformAction(InputActionSaftyNet action, UIButton button, bool pressed)
        {
            // Only presses act; releases return early.
            if (!pressed)
            {
                return;
            }

            switch (action)
            {
                default: break;
                case InputActionSaftyNet.InsuranceYes:
                    // Read into a local before the field is cleared, because the request still
                    // needs the value.
                    string savedAction = Game.m_PlayRequestAction;
                    Game.m_PlayRequestAction = null;

                    var actionRequest = new ActionRequest_GameAction(savedAction,Game.CurrentPlayerHand);
                    Game.RequestAction(actionRequest);
                    Game.TrackGameRequest(actionRequest);
                    
                break;

                case InputActionSaftyNet.InsuranceNo:
                    // Declining drops the saved action and goes back to the play round without
                    // sending a request.
                    Game.m_PlayRequestAction = null;
                    Game.AdvanceGame(BlackjackGame.Phase.PlayRound);
                break;

                case InputActionSaftyNet.Options:
                    Game.AdvanceGame(BlackjackGame.Phase.Options);
                break;
            }
        }

        public override void Refresh()
        {
            m_Actions[InputActionSaftyNet.InsuranceYes].Enabled = (m_CurrentSeat != null);
            m_Actions[InputActionSaftyNet.InsuranceNo].Enabled = (m_CurrentSeat != null);
            m_Actions[InputActionSaftyNet.Options].Enabled = false;
            m_Actions[InputActionSaftyNet.Lightning_On].Enabled = false;
            m_Actions[InputActionSaftyNet.Lightning_Off].Enabled = false;
        }

        public override void BeginPhase(bool skipTransition)
        {
            base.BeginPhase(skipTransition);
            m_Table.ShowLabels(true);
            // Seats must hold at least one seat, or the index throws.
            m_CurrentSeat = m_Table.Seats[0];

            SelectNextSeat();
            SetInitialVisible();
        }

       
        /// <summary>
        /// Finishes the entry transition at once with no animation; EndPhaseTransition does the
        /// same on exit.
        /// </summary>
        protected override void BeginPhaseTransition()
        {
            BeginPhaseFinish();
        }

        void SetInitialVisible()
        {
            UIElement.SetElementVisible(ContentLookup.ui_AreYouSure, true);
        }

        public override void EndPhase(bool skipTransition)
        {
            UIElement.SetElementVisible(ContentLookup.ui_AreYouSure, false);
            base.EndPhase(skipTransition);
        }

        protected override void EndPhaseTransition()
        {
            EndPhaseFinish();
        }

       
        public override void UpdatePhase(float currentTime)
        {

        }
            
        bool SelectNextSeat()
        {
            return false;
        }
    }
}
